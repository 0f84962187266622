/*
 * Sorts items into age buckets by their day count and totals amount and interest for each bucket.
 * The buckets live in one static list that CalcularRangos zeroes, refills and returns, so each
 * call overwrites the totals held by earlier callers.
 */
using ModeloDeDatos.Clases;
using System.Collections.Generic;
using System.Linq;

namespace MdlCuentasPorCobrar.Clases
{
    public class CalculaInteres
    {
        /// <summary>
        /// Por Vencer has Hasta below Desde, so no range test matches it; only the dias &lt; 0
        /// branch reaches it, by name.
        /// </summary>
        public static List<Rangos> RangosVcto = new List<Rangos>() {
                new Rangos{Desde = 0, Hasta = 30, Rango = "0 - 30 Días", Monto = 0},
                new Rangos{Desde = 31, Hasta = 60, Rango = "31 - 60 Días", Monto = 0},
                new Rangos{Desde = 61, Hasta = 90, Rango = "61 - 90 Días", Monto = 0},
                new Rangos{Desde = 91, Hasta = 999999, Rango = "91 Días en Adelante", Monto = 0},
                new Rangos{Desde = 0, Hasta = -999999, Rango = "Por Vencer", Monto = 0},
            };

        public class Valores
        {
            public System.DateTime FechaInicio { get; set; }
            public System.DateTime FechaFin { get; set; }
            public decimal Monto { get; set; }
            public decimal Interes { get; set; }
            public decimal Dias { get; set; }
        }


        public List<Valores> Data = new List<Valores>();

        public static List<Rangos> CalcularRangos(List<Valores> data)
        {
            // Zeroing first keeps totals from a previous call from carrying over.
            foreach (var item in RangosVcto)
            {
                item.Monto = 0;
                item.Interes = 0;
            }

            Rangos rango;
            foreach (var item in data)
            {
                var dias = item.Dias;
                // Example: -5 goes to Por Vencer, 120 goes to the Desde 91 bucket, 91 reaches that
                // same bucket through the range test, and 45 lands in 31 - 60.
                if (dias < 0)
                    rango = RangosVcto.FirstOrDefault(c => c.Rango == "Por Vencer");
                else if (dias > 91)
                    rango = RangosVcto.FirstOrDefault(c => c.Desde == 91);
                else
                    rango = RangosVcto.FirstOrDefault(c => dias >= c.Desde && dias <= c.Hasta);

                if (rango != null)
                {
                    rango.Monto += item.Monto;
                    rango.Interes += item.Interes;
                }
            }

            return RangosVcto;
        }
    }
}
