/*
 * Maintains the invoice concept types shown in a grid bound to dS_Concepto.tipoConcepto.
 * metLimpiarFormaBase loads them through _traerFiltrado and refills the grid. New and modify mark
 * grid rows through their Tag, and save packs only tagged rows into a fresh DataSet whose ACCION
 * column carries that tag, then hands it to _transaction. Delete builds the same table with ACCION
 * "ELIMINAR" for the selected rows. AfterCellUpdate rejects duplicate codes and sets _validar,
 * which save checks first. The account cell's button opens a search form whose chosen account
 * comes back through SetCuenta into the active row.
 */
using Common;
using ModeloDeDatos;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utilidad_Base;
using Utilidad_Vo;
using DataSet = System.Data.DataSet;

namespace MdlCuentasPorCobrar.Parametros
{
    /// <summary>
    /// Mantenimiento de Tipo Conceptos para factura
    /// </summary>
    public partial class frmTpoConceptoCXCfac : frm_Base
    {

        #region delegates
        /// <summary>
        /// Fetches rows by procedure name and a positional parameter array; only
        /// metLimpiarFormaBase calls it.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Takes a DataSet and returns one; save and delete call it, and it is also wired as the
        /// search form's Buscar handler.
        /// </summary>
        private readonly TransactionHandler _transaction;
        #endregion

        #region Variables
        private readonly Acceso _acceso;
        /// <summary>
        /// Rebuilt on each load, save and delete; holds the DataSet last sent or received.
        /// </summary>
        private DataSet _ds;
        /// <summary>
        /// Set by the duplicate-code check in AfterCellUpdate; while false, metGuardarFormaBase
        /// does nothing and shows no message.
        /// </summary>
        private bool _validar = true;
        #endregion

        #region Constructores

        public frmTpoConceptoCXCfac(Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler transaction)
        {
            InitializeComponent();
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _transaction = transaction;

            // Hides the print and search toolbar buttons, then loads the grid so it is filled as
            // soon as the form is built.
            VerBtonImprimir = false;
            VerBtonBuscar = false;
            metLimpiarFormaBase();
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Tabla de datos
        /// </summary>
        private DataTable IngresoTipoConcepto
        {
            get
            {
                // Each get returns a new, empty table, so save and delete never share rows; the
                // table name and column names are what _transaction receives.
                var tabla = new DataTable("SOL_CXC_TIPOCONCEPTO_AME");
                tabla.Columns.Add("CIA", typeof(string)).AllowDBNull = true;
                tabla.Columns.Add("SUC", typeof(long)).AllowDBNull = true;
                tabla.Columns.Add("CODIGO", typeof(string)).AllowDBNull = true;
                tabla.Columns.Add("CORTA", typeof(string)).AllowDBNull = true;
                tabla.Columns.Add("LARGA", typeof(string)).AllowDBNull = true;
                tabla.Columns.Add("CUENTA", typeof(string)).AllowDBNull = true;
                tabla.Columns.Add("ESTADO", typeof(bool)).AllowDBNull = true;
                // Holds the row's action: the grid row Tag on save, or "ELIMINAR" on delete.
                tabla.Columns.Add("ACCION", typeof(string)).AllowDBNull = true;
                return tabla;
            }
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Metodo del boton Nuevo
        /// </summary>
        public override void metNuevoFormaBase()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // AddNew appends a row, so the new row is the last one; with 3 rows before, Count
                // becomes 4 and index 3 is the new row.
                ug_tpo_concepto.DisplayLayout.Bands[0].AddNew();
                var iFilaIngresada = ug_tpo_concepto.DisplayLayout.Bands[0].Layout.Rows.Count;
                ug_tpo_concepto.DisplayLayout.Bands[0].Layout.Rows[iFilaIngresada - 1].Activation =
                    Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                // The "NUEVO" tag is what makes metGuardarFormaBase include this row and send it
                // as an insert.
                ug_tpo_concepto.DisplayLayout.Bands[0].Layout.Rows[iFilaIngresada - 1].Tag = "NUEVO";
                // Passes AGREGAR to the base form's locking routine; save only proceeds while
                // AccionVar is AGREGAR or ACTUALIZAR.
                AccionesBloqueo(Controls, AccionEnum.AGREGAR);
                mensaje("Incrementando Fila --> Listo para Ingresar");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Metodo del boton Grabar y actualizar
        /// </summary>
        public override void metGuardarFormaBase()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                //Metodo guardar
                if (AccionVar == AccionEnum.AGREGAR || AccionVar == AccionEnum.ACTUALIZAR)
                {
                    if (_validar)
                    {
                        // Commits any cell still being edited to the data source, so the Value
                        // reads below see the latest input.
                        ug_tpo_concepto.UpdateData();
                        var contador = ug_tpo_concepto.Rows.Count;
                        var tabla = IngresoTipoConcepto;
                        _ds = new DataSet();
                        _ds.Tables.Add(tabla);

                        for (var i = 0; i < contador; i++)
                        {
                            // Rows without a Tag were neither added nor modified and are skipped;
                            // with 10 rows, one new and one modified, two rows are sent.
                            if (ug_tpo_concepto.Rows[i].Tag != null)
                            {
                                var row = tabla.NewRow();
                                row["CIA"] = _acceso.Empresa;
                                // The branch is converted to int and stored in the long SUC
                                // column.
                                row["SUC"] = Convert.ToInt32(_acceso.SucursalMatriz);
                                // ToString turns a DBNull code or short description into an empty
                                // string, while LARGA and CUENTA below keep the raw cell value,
                                // DBNull included.
                                row["CODIGO"] = ug_tpo_concepto.Rows[i].Cells["CODIGO"].Value.ToString();
                                row["CORTA"] = ug_tpo_concepto.Rows[i].Cells["DESCRIP_CORTA"].Value.ToString();
                                row["LARGA"] = ug_tpo_concepto.Rows[i].Cells["DESCRIP_LARGA"].Value;
                                row["CUENTA"] = ug_tpo_concepto.Rows[i].Cells["CUENTA_CONTABLE"].Value;

                                // An empty ESTADO cell is sent as true.
                                if (ug_tpo_concepto.Rows[i].Cells["ESTADO"].Value == DBNull.Value) row["ESTADO"] = true;
                                else row["ESTADO"] = Convert.ToBoolean(ug_tpo_concepto.Rows[i].Cells["ESTADO"].Value);
                                // The tag, "NUEVO" or "MODIFICAR", tells the receiving side
                                // whether to insert or update.
                                row["ACCION"] = ug_tpo_concepto.Rows[i].Tag.ToString();

                                tabla.Rows.Add(row);
                            }
                        }

                        // After the transaction the grid is reloaded from the source, replacing
                        // the rows shown.
                        _ds = _transaction(_ds);

                        mensaje("Registro Ingresado/modificado con exito");
                        MessageBox.Show("Registro Ingresado/Modificado con exito", "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        //Limpiar la forma de base
                        metLimpiarFormaBase();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Metodo del boton modificar
        /// </summary>
        public override void metModificarFormaBase()
        {
            Cursor = Cursors.WaitCursor;
            if (ug_tpo_concepto.Selected.Rows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar un registro de la fila que desea modificar", "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                if (MessageBox.Show("Esta Seguro que desea modificar el registro seleccionado", "Mensaje del sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                // The tag goes on the active row, which is the row save reads, and the row
                // unlocked below.
                ug_tpo_concepto.DisplayLayout.Bands[0].Layout.Rows[ug_tpo_concepto.ActiveRow.Index].Tag = "MODIFICAR";

                // Locks every row, then reopens only the active one, so only one row can be edited
                // in this mode.
                foreach (var row in ug_tpo_concepto.DisplayLayout.Bands[0].Layout.Rows)
                    row.Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;

                if (ug_tpo_concepto.DisplayLayout.Bands[0].Layout.ActiveRow != null)
                {
                    ug_tpo_concepto.DisplayLayout.Bands[0].Layout.ActiveRow.Activation =
                    Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    ug_tpo_concepto.DisplayLayout.Bands[0].Layout.ActiveRow.Selected = true;
                }

                // The code stays read-only on a modified row; save sends it as CODIGO, and the
                // duplicate check compares this column.
                ug_tpo_concepto.DisplayLayout.Bands[0].Layout.Rows[ug_tpo_concepto.ActiveRow.Index].Cells["CODIGO"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                AccionesBloqueo(Controls, AccionEnum.ACTUALIZAR);
                mensaje("Formulario Listo para Modificar");
                Cursor = Cursors.Default;
            }

        }
        /// <summary>
        /// Metodo del boton eliminar
        /// </summary>
        public override void metEliminarFormaBase()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // The selection check and confirmation run only when AccionVar is ELIMINAR; in any
                // other state the method goes on with whatever rows are selected.
                if (AccionVar == AccionEnum.ELIMINAR)
                {
                    if (ug_tpo_concepto.Selected.Rows.Count == 0)
                    {
                        MessageBox.Show("Debe seleccionar la fila del registro que desea eliminar", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (MessageBox.Show("Esta se seguro que desea eliminar el registro", "Advertencia", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No) return;
                }

                var filasSeleccionadas = ug_tpo_concepto.Selected;

                var tabla = IngresoTipoConcepto;
                _ds = new DataSet();
                _ds.Tables.Add(tabla);

                // Each selected row becomes one "ELIMINAR" entry; CUENTA is left unset.
                foreach (var row in filasSeleccionadas.Rows)
                {
                    var fila = tabla.NewRow();
                    fila["CIA"] = _acceso.Empresa;
                    fila["SUC"] = Convert.ToInt32(_acceso.SucursalMatriz);
                    fila["CODIGO"] = row.Cells["CODIGO"].Value.ToString();
                    fila["CORTA"] = row.Cells["DESCRIP_CORTA"].Value.ToString();
                    fila["LARGA"] = row.Cells["DESCRIP_LARGA"].Value.ToString();
                    fila["ESTADO"] = Convert.ToBoolean(row.Cells["ESTADO"].Value);
                    fila["ACCION"] = "ELIMINAR";
                    tabla.Rows.Add(fila);
                }

                MessageBox.Show("Registro eliminado", "Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The rows are sent for deletion, then removed from the grid, where
                // BeforeRowsDeleted suppresses the grid's own prompt, and finally the list is
                // reloaded.
                _ds = _transaction(_ds);
                mensaje("Registro Eliminado");
                ug_tpo_concepto.DeleteSelectedRows();
                metLimpiarFormaBase();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor = Cursors.Default;
        }

        public override void metLimpiarFormaBase()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                _ds = new DataSet();
                // Seven positional values for the load procedure, including the company and the
                // main branch from _acceso.
                var paramExtra = new object[7] { "0", "", "TRUE", 9999, _acceso.Empresa, _acceso.SucursalMatriz, "TODO" };
                _ds = _traerFiltrado("SOL_CXC_TIPOCONCEPTO_T", paramExtra);
                // Cleared first so a reload replaces the grid's rows rather than appending to
                // them.
                dS_Concepto.tipoConcepto.Rows.Clear();

                foreach (DataRow row in _ds.Tables[0].Rows)
                {
                    var fila = dS_Concepto.tipoConcepto.NewRow();
                    fila["CODIGO"] = row["CODIGO"];
                    fila["DESCRIP_CORTA"] = row["Descrip_Corta"];
                    // The source's DESCRIPCION column fills the grid's DESCRIP_LARGA; the other
                    // source names differ from the grid's only in case.
                    fila["DESCRIP_LARGA"] = row["DESCRIPCION"];
                    fila["CUENTA_CONTABLE"] = row["Cuenta_Contable"];
                    fila["ESTADO"] = row["ESTADO"];
                    dS_Concepto.tipoConcepto.Rows.Add(fila);
                }
                // Passes LIMPIARFORMA to the base form's locking routine after every load,
                // including the loads that follow save and delete.
                AccionesBloqueo(Controls, AccionEnum.LIMPIARFORMA);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Cursor = Cursors.Default;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Evento que se produce cando se ingresa el codigo al grid
        /// </summary>
        private void ug_tpo_concepto_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // Runs after any cell edit, but checks only when the active row's first cell,
                // CODIGO, is not empty.
                if (ug_tpo_concepto.DisplayLayout.Bands[0].Layout.Rows[ug_tpo_concepto.ActiveRow.Index].Cells[0].Value.Equals("") == false)
                {
                    if (ug_tpo_concepto.DisplayLayout.Bands[0].Layout.Rows.Count > 1)
                    {
                        // Compares the active row's code with every other row; on a match it
                        // deletes the active row, sets _validar false and stops.
                        for (var i = 0; i < ug_tpo_concepto.DisplayLayout.Bands[0].Layout.Rows.Count; i++)
                        {
                            if (i != ug_tpo_concepto.ActiveRow.Index)
                            {
                                if (ug_tpo_concepto.DisplayLayout.Bands[0].Layout.Rows[i].Cells[0].Value.Equals(ug_tpo_concepto.DisplayLayout.Bands[0].Layout.Rows[ug_tpo_concepto.ActiveRow.Index].Cells[0].Value))
                                {
                                    MessageBox.Show("El codigo del interes ya existe", "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    ug_tpo_concepto.Rows[ug_tpo_concepto.ActiveRow.Index].Delete();
                                    _validar = false;
                                    break;
                                }
                                // Set back to true on each non-matching comparison; with codes A,
                                // B and a new row typed as B, i=0 sets true, then i=1 matches and
                                // the loop ends with false.
                                _validar = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Evento que se produce antes de aceptar la eliminacion de una fila completa
        /// </summary>
        private void ug_tpo_concepto_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // Turns off the grid's built-in confirmation, so DeleteSelectedRows in
                // metEliminarFormaBase deletes without a second prompt.
                e.DisplayPromptMsg = false;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        private void ug_tpo_concepto_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // The search opens only in add or modify mode and only for a row tagged by New or
                // Modify; otherwise the account cell is locked.
                if ((AccionVar == AccionEnum.AGREGAR || AccionVar == AccionEnum.ACTUALIZAR) && ug_tpo_concepto.DisplayLayout.Bands[0].Layout.Rows[ug_tpo_concepto.ActiveRow.Index].Tag != null)
                {
                    Common_UI.Busqueda.SegurosBusqueda buscar = new Common_UI.Busqueda.SegurosBusqueda(this);
                    // Leaves the maximized state before the search form is shown docked at the
                    // bottom of the same MDI parent.
                    if (WindowState == FormWindowState.Maximized) WindowState = FormWindowState.Normal;
                    buscar.MdiParent = MdiParent;
                    buscar.Dock = DockStyle.Bottom;
                    buscar.sp_bus.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(sp_bus_InitializeLayout);
                    // The search form runs its queries through _transaction and returns the chosen
                    // row through SetCuenta.
                    buscar.Buscar += _transaction;
                    buscar.Exportar += SetCuenta;
                    buscar.Procedimiento = "CON_CXA_CS";
                    buscar.NumeroColumnaCampoConsulta = 3;
                    buscar.NumeroColumnaValorConsulta = 4;
                    // Positional search parameters, including company, main branch and the current
                    // year.
                    object[] datos = { _acceso.Empresa, _acceso.SucursalMatriz, DateTime.Now.Year, "0", "%", "True" };
                    buscar.DatosBusqueda = datos;
                    buscar.Show();
                }
                else
                {
                    ug_tpo_concepto.DisplayLayout.Bands[0].Layout.Rows[ug_tpo_concepto.ActiveRow.Index].Cells["CUENTA_CONTABLE"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            Cursor = Cursors.Default;
        }


        private static void sp_bus_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Hides the COSTO column in the search form's result grid.
            e.Layout.Bands[0].Columns["COSTO"].Hidden = true;
        }

        private void SetCuenta(DataSet cuenta)
        {
            var tabla = cuenta.Tables[0];
            // An empty result leaves the cell unchanged.
            if (tabla.Rows.Count <= 0) return;
            // Only the first returned row is used; when its MOVIMIENTO is "NO" the account is
            // rejected and the cell is cleared, otherwise its CODIGO is written to the active row.
            if (tabla.Rows[0]["MOVIMIENTO"].ToString().Trim() == "NO")
            {
                MessageBox.Show("Debe seleccionar una cuenta de movimiento", "Advertencia...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ug_tpo_concepto.Rows[ug_tpo_concepto.ActiveRow.Index].Cells["CUENTA_CONTABLE"].Value = string.Empty;
            }
            else
            {
                ug_tpo_concepto.Rows[ug_tpo_concepto.ActiveRow.Index].Cells["CUENTA_CONTABLE"].Value = tabla.Rows[0]["CODIGO"];
            }
        }

        #endregion

    }
}
