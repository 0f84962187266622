using System.Data;

namespace UserControls.Reportes.Datos.CuentasPorCobrar
{
    /// <summary>Histórico de pólizas: las pólizas (cabecera) y sus movimientos (detalle), relación Movimientos.</summary>
    public class dsHistorico : DataSet
    {
        public dsHistorico()
        {
            DataSetName = "dsHistorico";
            var cabecera = Tables.Add("cabecera");
            var detalle = Tables.Add("detalle");
            Relations.Add("Movimientos", cabecera.Columns.Add("codigo", typeof(string)), detalle.Columns.Add("codigo", typeof(string)));
        }
    }
}
