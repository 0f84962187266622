/*
 * Loads and edits the document consecutive-number ranges held for the company and branch in
 * `_acceso`, using a grid. At construction and on every reset, `inicializar_erp` fills the grid
 * from the filtered-query delegate and leaves the rows read-only. New and Modify mark a grid row
 * by setting its Tag to "NUEVO" or "MODIFICAR". Save copies only tagged rows into a table whose
 * DATO column holds the tag and sends that table through the transaction delegate; delete does the
 * same for the selected rows, with DATO set to "ELIMINAR". After a save or delete the grid is
 * reloaded, and the reload clears every tag.
 */
using System;

using System.Data;
using System.Windows.Forms;
using Utilidad_Vo;
using Common;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinGrid;

using Utilidad;
using MdlCuentasPorCobrar.Comandos;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Utilidad_Base;
using MdlCuentasPorPagar.Clases;
using MdlCuentasPorCobrar.Clases;

namespace MdlCuentasPorCobrar.Parametros
{
    public partial class CXC_Consec :frm_Base
    {
        #region Variables

        private readonly Acceso _acceso;
        /// <summary>
        /// Runs a named query with a positional parameter array and returns a DataSet; only table 0
        /// of the result is read.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Takes a DataSet of rows marked in DATO and returns a DataSet. The same delegate also
        /// serves as the search form's Buscar handler.
        /// </summary>
        private readonly TransactionHandler _transaction;


        /// <summary>
        /// Scratch DataSet that each load, save and delete replaces; no state is kept in it between
        /// calls.
        /// </summary>
        private DataSet _ds;

        #endregion

        #region Constructor

        public CXC_Consec(Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler transaction)
        {
            InitializeComponent();

            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _transaction = transaction;

            // Puts the toolbar in its start state before loading. `inicializar_erp` then switches
            // it to the Cancelar state once the rows are in.
            AccionesBloqueo(Controls, AccionEnum.Inicio);
            inicializar_erp();

            // Print and search are not offered on this form, so their base-form buttons are
            // hidden.
            VerBtonImprimir = false;
            VerBtonBuscar = false;

        }


        #endregion

        #region Inicializaciones

        /// <summary>
        /// Clearing the data source first removes every grid row, so any NUEVO or MODIFICAR tag
        /// from earlier work is dropped. The reloaded rows have a null Tag, and save skips them.
        /// </summary>
        private void inicializar_erp()
        {
            try
            {
                dsconsecutivo.Rows.Clear();
                ugconsecutivo.DataSource = dsconsecutivo;
               object[] vobjMetodo= {_acceso.Empresa, _acceso.Metodo,"","TODOS"};
                _ds = new DataSet();
               _ds = _traerFiltrado("CXC_CONSECUTIVOS_T", vobjMetodo);
               foreach (DataRow dr in _ds.Tables[0].Rows)
               {
                   ugconsecutivo.DisplayLayout.Bands[0].AddNew();

                   // AddNew appends the new row at the end, so its index is Count - 1. For
                   // example, with 3 rows already loaded the new row is Rows[3].
                   int intr = ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows.Count;

                   ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[intr - 1].Cells[0].Value = dr["CON_DOC"].ToString();
                   ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[intr - 1].Cells[1].Value = dr["DOC_DESCRIP"].ToString();
                   ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[intr - 1].Cells[2].Value = dr["CON_CONSE"].ToString();
                   ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[intr - 1].Cells[3].Value = dr["CON_CONSEMAX"].ToString();
                   // The Activo data column is typed bool with a default of false, so the stored
                   // value is converted rather than copied as text.
                   ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[intr - 1].Cells[4].Value = Convert.ToBoolean(dr["CON_ACTIVO"]);
                   ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[intr - 1].Cells["ALIAS"].Value = dr["CON_ALIAS"].ToString();
                   ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[intr - 1].Cells["ESTAB"].Value = dr["ESTAB"].ToString();
                   ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[intr - 1].Cells["PTOEMIS"].Value = dr["PTOEMIS"].ToString();
                   // ActivateOnly lets a user focus and select loaded rows but not edit them.
                   // `metModificarFormaBase` later re-enables editing on the one row it marks.
                   ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[intr - 1].Activation = Activation.ActivateOnly;

               }

                // Sets the toolbar to the Cancelar state only after every row loads. If the query
                // throws, the exception message is shown instead and this call is skipped.
                AccionesBloqueo(Controls, AccionEnum.Cancelar);//botones
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }

        }


        
        /// <summary>
        /// Called at the end of save and delete, so after those actions the grid shows the freshly
        /// stored data.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            try
            {
                inicializar_erp();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message.ToUpper());
            }
        }

        #endregion

        #region Metodos

        public override void metNuevoFormaBase()
        {
            try
            {
                AccionesBloqueo(Controls, AccionEnum.Nuevo);

                // The new row is tagged NUEVO, which makes save include it. Its range starts at
                // twelve zeros and ends at twelve nines.
                ugconsecutivo.DisplayLayout.Bands[0].AddNew();
                int intr = ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows.Count;
                ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[intr - 1].Tag = "NUEVO";
                ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[intr - 1].Cells[0].Value = "";
                ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[intr - 1].Cells[1].Value = "";
                ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[intr - 1].Cells[2].Value = "000000000000";
                ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[intr - 1].Cells[3].Value = "999999999999";
                ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[intr - 1].Cells[4].Value = false;

                // Code, description and both consecutive cells are locked. Code and description
                // can then be filled only through the search that `CargarConsecutivo` answers; the
                // other cells keep the permissions their columns allow.
                ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[intr - 1].Cells[0].Activation = Activation.ActivateOnly;
                ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[intr - 1].Cells[1].Activation = Activation.ActivateOnly;
                ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[intr - 1].Cells[2].Activation = Activation.ActivateOnly;
                ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[intr - 1].Cells[3].Activation = Activation.ActivateOnly;

                mensaje("Formulario Listo para ingreso de registro");
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        public override void metModificarFormaBase()
        {  
                Cursor = Cursors.WaitCursor;
                
                // The check uses the selected rows, but the tag and the edit rights below go to
                // the row at the active row's index.
                if(ugconsecutivo.Selected.Rows.Count==0)
                {
                    MessageBox.Show("Debe seleccionar un registro de la fila que desea modificar","Mensaje del sistema",
                        MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                 Cursor = Cursors.Default;
                 return;
                }
                if (MessageBox.Show("Esta Seguro que desea modificar el registro seleccionado", "Mensaje del sistema",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                {
                    Cursor = Cursors.Default;
                    return;
                }

                ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[ugconsecutivo.ActiveRow.Index].Tag = "MODIFICAR";
                // Locks the code column for every row, so an edited row cannot have its document
                // code retyped.
                ugconsecutivo.DisplayLayout.Bands[0].Columns[0].CellActivation = Activation.ActivateOnly;
                // Activo is opened for editing on the marked row; the later row-level AllowEdit
                // opens the rest of its cells.
                ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[ugconsecutivo.ActiveRow.Index].Cells[4].Activation = Activation.AllowEdit;
                if (ugconsecutivo.DisplayLayout.Bands[0].Layout.ActiveRow != null)
                {
                    ugconsecutivo.DisplayLayout.Bands[0].Layout.ActiveRow.Activation = Activation.AllowEdit;
                    ugconsecutivo.DisplayLayout.Bands[0].Layout.ActiveRow.Selected = true;
                }
                AccionesBloqueo(Controls, AccionEnum.Modificar);
                mensaje("Formulario Listo para Modificar");
                Cursor = Cursors.Default;
        }

        public override void metEliminarFormaBase()
        {
            try
            {
                // The selection check and the confirmation dialog run only in the Eliminar action.
                // In any other action state the selected rows are sent for deletion without
                // asking.
                if (AccionVar == AccionEnum.Eliminar)
                {
                    if (ugconsecutivo.Selected.Rows.Count == 0)
                    {
                        MessageBox.Show("Debe seleccionar la fila del registro que desea eliminar", "Advertencia",
                                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (
                        MessageBox.Show("Esta se seguro que desea eliminar el registro", "Advertencia",
                                        MessageBoxButtons.YesNo,MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                }

                _ds = new DataSet();
                DataTable dt = DataSet1.IngresoConsecutivoAme;

                _ds.Tables.Add(dt);



                // Builds one row per selected grid row, with DATO set to "ELIMINAR". ESTAB and
                // PTOEMIS are not filled here, unlike in save.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow selectedRow in ugconsecutivo.Selected.Rows)
                {
                    DataRow dtr = dt.NewRow();
                    dtr["CIA"] = _acceso.Empresa;
                    dtr["SUC"] = Convert.ToInt32(_acceso.Metodo);
                    dtr["DOC"] = selectedRow.Cells[0].Value.ToString();
                    dtr["CONSE"] = selectedRow.Cells[2].Value.ToString();
                    dtr["CONSEMAX"] = selectedRow.Cells[3].Value.ToString();
                    dtr["ACTIVO"] = Convert.ToBoolean(selectedRow.Cells[4].Value);
                    dtr["ALIAS"] = selectedRow.Cells["ALIAS"].Value.ToString();
                    dtr["DATO"] = "ELIMINAR";
                    dtr["userinserta"] = _acceso.Usuario;



                    dt.Rows.Add(dtr);
                }

                _ds = _transaction(_ds);

                mensaje("Registro Eliminado");
                MessageBox.Show("Registro eliminado","Informacion", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The grid is reloaded before DeleteSelectedRows runs, so that call applies to
                // whatever is selected after the reload. `ugconsecutivo_BeforeRowsDeleted` turns
                // off the grid's own confirmation prompt.
                metLimpiarFormaBase();
                ugconsecutivo.DeleteSelectedRows();

            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }

        }

        public override void metGuardarFormaBase()
        {
            try
            {
                // In any other action state nothing is sent, but the grid is still reloaded below.
                if (AccionVar == AccionEnum.Nuevo || AccionVar == AccionEnum.Modificar)
                {
                    ugconsecutivo.Update();
                    // UpdateData commits any cell still in edit mode into the data source, so the
                    // values read below include the user's last keystrokes.
                    ugconsecutivo.UpdateData();

                    _ds = new DataSet();
                    DataTable dt = DataSet1.IngresoConsecutivoAme;
                    _ds.Tables.Add(dt);

                    foreach (UltraGridRow dr in ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows)
                    {
                        // Only rows tagged by New or Modify are sent. For example, with 5 loaded
                        // rows, one modified and one added, the table holds 2 rows, with DATO
                        // values "MODIFICAR" and "NUEVO".
                        if (dr.Tag == null)
                        {
                            continue;
                        }
                        DataRow dtr = dt.NewRow();
                        dtr["CIA"] = _acceso.Empresa;
                        dtr["SUC"] = Convert.ToInt32(_acceso.Metodo);
                        dtr["DOC"] = dr.Cells[0].Value.ToString();
                        dtr["ESTAB"] = dr.Cells["ESTAB"].Value.ToString();
                        dtr["PTOEMIS"] = dr.Cells["PTOEMIS"].Value.ToString();
                        dtr["CONSE"] = dr.Cells[2].Value.ToString();
                        dtr["CONSEMAX"] = dr.Cells[3].Value.ToString();
                        dtr["ACTIVO"] = Convert.ToBoolean(dr.Cells[4].Value);
                        dtr["ALIAS"] = dr.Cells["ALIAS"].Value.ToString();
                        dtr["DATO"] = dr.Tag;
                        dtr["userinserta"] = _acceso.Usuario;

                        dt.Rows.Add(dtr);
                    }

                    _ds = _transaction(_ds);

                    mensaje("Registro Ingresado/Modificado con exito");
                    MessageBox.Show("Registro Ingresado/Modificado con exito", "Mensaje del sistema", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);



                }

                metLimpiarFormaBase();
            }
            catch (Exception ex)
            {
                Mensaje("Error " + ex.Message);
            }
        }

        #endregion

        private void ugconsecutivo_ClickCellButton(Object sender, CellEventArgs e)
        {
            try
            {
                // The search opens only while a row is being added or modified. In other states
                // the cell button does nothing.
                if (AccionVar != AccionEnum.Nuevo && AccionVar != AccionEnum.Modificar) return;

                // Opens a search form as a sibling MDI child docked at the bottom; if this form is
                // maximized it is restored first. The search form's Exportar event sends the
                // picked row to `CargarConsecutivo`.
                var seguro = new SegurosBusqueda(this) { MdiParent = MdiParent, Dock = DockStyle.Bottom };
                if (WindowState == FormWindowState.Maximized) WindowState = FormWindowState.Normal;
                seguro.Buscar += _transaction;
                seguro.Exportar += CargarConsecutivo;
                seguro.sp_bus.InitializeLayout += sp_bus_InitializeLayout;
                // Searches with the query named "CXC_DOC_T". Result column 1 is the field that is
                // searched and column 0 is the returned value.
                seguro.Procedimiento = "CXC_DOC_T";
                seguro.NumeroColumnaCampoConsulta = 1;
                seguro.NumeroColumnaValorConsulta = 0;
                object[] obj = new object[] { "", 1, "TODOS" };
                seguro.DatosBusqueda = obj;
                seguro.Show();
                
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Trims the search grid to the CODIGO and DESCRIPCION columns, giving the description most
        /// of the width.
        /// </summary>
        private void sp_bus_InitializeLayout(Object sender, InitializeLayoutEventArgs e)
        {

            foreach (var col in e.Layout.Bands[0].Columns)
            {
                col.Hidden = true;
            }

            e.Layout.Bands[0].Columns["CODIGO"].Hidden = false;
            e.Layout.Bands[0].Columns["DESCRIPCION"].Hidden = false;

            e.Layout.Bands[0].Columns["CODIGO"].Width = 80;
            e.Layout.Bands[0].Columns["DESCRIPCION"].Width = 1200;
        }

        /// <summary>
        /// Writes the first row of the first returned table into the active grid row: its column 0
        /// goes to the code cell and its column 1 to the description cell. A null DataSet or one
        /// with no tables changes nothing. An empty table makes Rows[0] throw, and the catch
        /// reports that through `mensaje`.
        /// </summary>
        private void CargarConsecutivo(DataSet ds)
        {
            try
            {

                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[ugconsecutivo.ActiveRow.Index].Cells[0].Value = ds.Tables[0].Rows[0][0].ToString();
                        ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[ugconsecutivo.ActiveRow.Index].Cells[0].Activation = Activation.ActivateOnly;
                        ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[ugconsecutivo.ActiveRow.Index].Cells[1].Value = ds.Tables[0].Rows[0][1].ToString();
                        ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[ugconsecutivo.ActiveRow.Index].Cells[1].Activation =
                           Activation.ActivateOnly;
                        // Re-locks the consecutive cells after the code is chosen; the New action
                        // sets them, so they stay at its defaults.
                        ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[ugconsecutivo.ActiveRow.Index].Cells[2].Activation = Activation.ActivateOnly;
                        ugconsecutivo.DisplayLayout.Bands[0].Layout.Rows[ugconsecutivo.ActiveRow.Index].Cells[3].Activation = Activation.ActivateOnly;
                    }
                }

            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }

        }

        private void ugconsecutivo_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // Turns off the grid's built-in delete confirmation, since `metEliminarFormaBase`
                // asks the user itself.
                e.DisplayPromptMsg = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
