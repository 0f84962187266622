namespace Utilidad.Enumeradores
{
    /// <summary>Plantillas contables (código de la plantilla en SOL_SEGURO_PLANTILLA_ASIENTO_DETALLE).</summary>
    public enum EnumPlantillasContables
    {
        NotaCredito = 16,
        FinanciamientoPrima = 17,
        FiniquitoDeAgenciamiento = 18,
        Carguero = 19,
        OtrasEntidades = 20,
        Aumento_Disminucion_Siniestros = 21
    }
}
