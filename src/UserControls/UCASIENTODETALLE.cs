using System;
using System.Data;
using System.Linq;

namespace UserControls
{
    /// <summary>
    /// Detalle contable que la pantalla arma por claves: cada clave (B1 base, I1 impuestos, VP1 valor a
    /// pagar, …) es una línea que se reemplaza cada vez que la pantalla la vuelve a registrar.
    /// </summary>
    public class UCASIENTODETALLE : UCASIENTODETALLEFAC
    {
        public string CiaId { get => CiaID; set => CiaID = value; }
        public bool MostrarAgregarQuitarCuenta { get; set; }
        public string CtaContSobrantesDev { get; set; }
        public string CtaContSobrantesUtilidad { get; set; }
        public DataTable TablaContabilidadDataSource => tablaContabilidadDataSource;

        /// <summary>Agrega una línea de un asiento grabado (MOV_CTA, MOV_DEBITO, MOV_CREDITO, MOV_DES…).</summary>
        public void DetContAgregar(DataRow linea)
        {
            var tabla = tablaContabilidadDataSource;
            var fila = tabla.NewRow();
            foreach (DataColumn columna in tabla.Columns)
                if (linea.Table.Columns.Contains(columna.ColumnName)) fila[columna] = linea[columna.ColumnName];
            tabla.Rows.Add(fila);
            SetContabilidadDataSource = tabla;
        }

        /// <summary>Registra (o reemplaza) la línea de la clave: débito, o crédito si <paramref name="credito"/>; un valor 0 la quita.</summary>
        public void DetContAgregar1(int sucursal, string clave, string tipo, string cuenta, object centroCosto, double valor, bool credito, string referencia)
        {
            var tabla = tablaContabilidadDataSource;
            var fila = tabla.Rows.Cast<DataRow>().FirstOrDefault(f => f["Comodin"].ToString() == clave);
            if (valor == 0)
            {
                fila?.Delete();
                tabla.AcceptChanges();
                SetContabilidadDataSource = tabla;
                return;
            }
            if (fila == null) tabla.Rows.Add(fila = tabla.NewRow());
            var plan = Cuentas?.Select($"CODIGO = '{cuenta.Replace("'", "''")}'").FirstOrDefault();
            fila["MOV_SUC"] = sucursal.ToString();
            fila["MOV_CTA"] = fila["MOV_COD"] = cuenta;
            fila["CuentaNombre"] = plan?["DESCRIPCION"] ?? "";
            fila["MOV_DOC"] = plan?["MAN. COS."] ?? "";
            fila["MOV_GAS"] = centroCosto ?? DBNull.Value;
            fila["MOV_DEBITO"] = credito ? 0m : (decimal)valor;
            fila["MOV_CREDITO"] = credito ? (decimal)valor : 0m;
            fila["MOV_DES"] = referencia;
            fila["MOV"] = tipo;
            fila["Comodin"] = clave;
            SetContabilidadDataSource = tabla;
        }
    }
}
