namespace ModeloDeDatos.Clases
{
    /// <summary>Un rango de días de vencimiento con el monto y el interés acumulados en él.</summary>
    public class Rangos
    {
        public int Desde { get; set; }
        public int Hasta { get; set; }
        /// <summary>
        /// Set independently of Desde and Hasta; nothing here keeps them consistent.
        /// </summary>
        public string Rango { get; set; }
        public decimal Monto { get; set; }
        public decimal Interes { get; set; }
    }
}
