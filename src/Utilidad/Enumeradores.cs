namespace Utilidad.Enumeradores
{
    /// <summary>
    /// Estado de un comprobante electrónico ante el SRI. La factura usa los primeros nombres; la nota de
    /// crédito, los alias del final (mismos valores).
    /// </summary>
    public enum EstadosFactElect
    {
        Recibida, Devuelta, EnProceso, Autorizado, NoAutorizado, NoExiste, ErrorWS, ErrorSistema,
        Recibido = Recibida, Devuelto = Devuelta, Pendiente = EnProceso, SinConexion = ErrorWS, Catch = ErrorSistema
    }
}
