/*
 * Shows the receivables general-parameter table in an editable grid and lets the user add, change,
 * save and deactivate rows through the base form's menu overrides. The constructor fills the
 * lookup combos, loads every parameter row, then locks the controls and buttons. New appends a
 * blank entity to the grid's list, Modify unlocks the active row and stamps who changed it, and
 * Save copies the active row's cells into a new entity that is inserted or updated by key. Delete
 * writes the same kind of entity with state "I" and deletion stamps instead of removing it from
 * the table. Every query and save goes through the one context the form creates, so the grid and
 * the saves share its tracked entities.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Migrations;
using System.Linq;
using System.Windows.Forms;
using Common_UI;
using Infragistics.Win.UltraWinGrid;
using ModeloDeDatos;
using Common;
using Utilidad;
using Utilidad_Vo;
using Infragistics.Shared;

namespace MdlCuentasPorCobrar.Parametros
{
    public sealed partial class CXC_genParametros : Utilidad_Base.frm_Base
    {
        readonly Traer_FiltradoHandler _traerFiltrado;
        readonly TransactionHandler _transaction;
        /// <summary>
        /// Supplies Empresa, Metodo and Usuario for the company, branch and audit fields written by
        /// New, Save, Modify and Delete.
        /// </summary>
        readonly Acceso _acceso;

        /// <summary>
        /// One context per form instance; its connection name is the concatenation of two global
        /// values, and every method of the form reads and saves through it.
        /// </summary>
        scEntities _context = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);
        /// <summary>
        /// Builds the controls only: no data is loaded and the access and handler fields stay null.
        /// </summary>
        public CXC_genParametros()
        {
            InitializeComponent();
        }
        public CXC_genParametros(Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler transaction)
        {
            InitializeComponent();


            // Aqui se manda el codigo cuando carga el formulario.
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _transaction = transaction;
            // LimpiarControles already loads states, the grid and data types and calls
            // BloqueaOpciones, so CargaTipoDato and BloqueaOpciones run a second time here;
            // BloqueaOpciones needs the grid filled first to see any rows.
            LimpiarControles();
            CargaTipoDato();
            CargarTipos();
            // Starts the form in the locked state, so nothing can be edited until a menu action
            // unlocks it.
            AccionesBloqueo(Controls, Utilidad_Base.frm_Base.AccionEnum.Bloquear);
            BloqueaOpciones();

        }

        /// <summary>
        /// Fills the hidden combo that the designer attaches as editor of the TIPO grid column,
        /// replacing its designer-set display member with the long description.
        /// </summary>
        private void CargaTipoDato()
        {
            const int PARAMETROS_GENERALES_TIPO_DE_DATO = 971;
            // Filters the generic reference rows on the tipo constant above; if none match, the
            // combo is empty but Bands[0] still exists.
            List<SOL_SEGURO_REFGENERICAS> tipoDato = _context.refGenericas.Where(r => r.tipo == PARAMETROS_GENERALES_TIPO_DE_DATO).ToList();
            cmbTipoDatos.DataSource = tipoDato;
            cmbTipoDatos.ValueMember = "codigo";
            cmbTipoDatos.DisplayMember = "descrip_Larga";
            // Hides every column and then shows only descrip_Larga, so the dropdown lists just the
            // long description while the stored value is codigo.
            foreach (UltraGridColumn column in cmbTipoDatos.DisplayLayout.Bands[0].Columns)
            {
                column.Hidden = true;
            }
            cmbTipoDatos.DisplayLayout.Bands[0].Columns["descrip_Larga"].Hidden = false;
            cmbTipoDatos.Width = 350;
        }

        /// <summary>
        /// Resets the screen: reloads states, rebinds the grid, re-locks buttons and rows, hides
        /// the print and search buttons, and reloads data types.
        /// </summary>
        private void LimpiarControles()
        {
            CargarCboEstado();
            ConsultaParametrosGenerales();
            BloqueaOpciones();
            VerBtonImprimir = false;
            VerBtonBuscar = false;
            CargaTipoDato();
        }

        private void ConsultaParametrosGenerales()
        {
            // Loads every row with no filter by company or state, so rows marked "I" by Delete are
            // listed again.
            List<SOL_CXC_GEN_PARAMETROS> parametros = _context.SOL_CXC_GEN_PARAMETROS.ToList();

            // Binds the plain List directly, replacing the designer's binding source;
            // metNuevoFormaBase relies on this by casting DataSource back to
            // List<SOL_CXC_GEN_PARAMETROS>.
            ugParametrosGenerales.DataSource = parametros;
        }

        /// <summary>
        /// Builds two in-memory lookup tables, SI/NO for ucTipo and MANUAL/AUTOMÁTICA for ucTipos1,
        /// each row using the same text as code and description.
        /// </summary>
        private void CargarTipos()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("CODIGO");
            dt.Columns.Add("DESCRIPCION");

            DataRow r = dt.NewRow();
            r["CODIGO"] = "SI";
            r["DESCRIPCION"] = "SI";
            dt.Rows.Add(r);

            r = dt.NewRow();
            r["CODIGO"] = "NO";
            r["DESCRIPCION"] = "NO";
            dt.Rows.Add(r);

            // The empty filter passed to CargarCombox selects all rows, so both entries reach the
            // combo.
            CargarCombox(dt, "", ucTipo, "DESCRIPCION", "CODIGO", ucTipo.Width);

            dt = new DataTable();
            dt.Columns.Add("CODIGO");
            dt.Columns.Add("DESCRIPCION");


            r = dt.NewRow();
            r["CODIGO"] = "MANUAL";
            r["DESCRIPCION"] = "MANUAL";
            dt.Rows.Add(r);

            r = dt.NewRow();
            r["CODIGO"] = "AUTOMÁTICA";
            r["DESCRIPCION"] = "AUTOMÁTICA";
            dt.Rows.Add(r);

            // Uses ucTipo's width for the ucTipos1 column as well.
            CargarCombox(dt, "", ucTipos1, "DESCRIPCION", "CODIGO", ucTipo.Width);
        }

        /// <summary>
        /// Fills the hidden combo attached as editor of the ESTADO grid column; any query or layout
        /// error is shown as a warning and leaves the combo as it was.
        /// </summary>
        private void CargarCboEstado()
        {
            try
            {
                const int ESTADO = 30;
                // Filters the generic reference rows on the tipo constant above.
                List<SOL_SEGURO_REFGENERICAS> estados = _context.refGenericas.Where(p => p.tipo == ESTADO).ToList();
                cmbEstados.DataSource = estados;
                cmbEstados.ValueMember = "codigo";
                cmbEstados.DisplayMember = "descrip_Larga";
                foreach (UltraGridColumn column in cmbEstados.DisplayLayout.Bands[0].Columns)
                {
                    column.Hidden = true;
                }
                cmbEstados.DisplayLayout.Bands[0].Columns["descrip_Larga"].Hidden = false;
                cmbEstados.Width = 350;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al consultar Estados" + "\n" + ex.Message, Name, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Binds a DataTable to a combo, showing one column with no header at the given width.
        /// </summary>
        private void CargarCombox(DataTable ds, string filtrado, UltraCombo cbo, string displayMember, string valueMember, int with)
        {
            // Select applies the filter expression, CopyToDataTable copies the matches, and
            // DefaultView.ToTable yields a further table, so the combo never holds the caller's
            // table; CopyToDataTable throws when the filter matches no rows, so the filter must
            // match at least one.
            cbo.DataSource = ds.Select(filtrado).CopyToDataTable().DefaultView.ToTable();
            cbo.DisplayMember = displayMember;
            cbo.ValueMember = valueMember;

            foreach (UltraGridColumn column in cbo.DisplayLayout.Bands[0].Columns)
            {
                column.Hidden = true;
            }
            // displayMember must name a column of the table, or the indexer throws.
            cbo.DisplayLayout.Bands[0].Columns[displayMember].Hidden = false;

            cbo.DisplayLayout.Bands[0].ColHeadersVisible = false;

            cbo.DisplayLayout.Bands[0].Columns[displayMember].Width = with;
        }

        /// <summary>
        /// Sets the toolbar buttons from the grid contents and makes every row read-only; with no
        /// grid rows it changes nothing.
        /// </summary>
        private void BloqueaOpciones()
        {
            if (ugParametrosGenerales.Rows.Count > 0)
            {
                //modifica, eliminar
                if (((IList)ugParametrosGenerales.DataSource).Count > 0)
                {
                    BloquearBotones(false, true, false, false, false, false, true, false);
                }
                else
                {
                    BloquearBotones(false, true, false, false, true, true, true, false);
                }

                // Locking every row means cells can be edited only after metModificarFormaBase
                // reopens the active row.
                foreach (UltraGridRow row in ugParametrosGenerales.DisplayLayout.Bands[0].Layout.Rows)
                {
                    row.Activation = Activation.NoEdit;
                }
            }
        }

        #region MenuPrincipal
        /// <summary>
        /// Runs after Save and Delete too: LimpiarControles already rebinds the grid, and the query
        /// here binds it once more to a fresh list of the context's rows.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            try
            {
                LimpiarControles();

                List<SOL_CXC_GEN_PARAMETROS> parametros = _context.SOL_CXC_GEN_PARAMETROS.ToList();

                ugParametrosGenerales.DataSource = parametros;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Appends an unsaved row to the grid; it reaches the database only when Save runs with
        /// that row active.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            try
            {
                // Throws InvalidCastException if the grid is bound to anything but a
                // List<SOL_CXC_GEN_PARAMETROS>; the catch shows the message.
                List<SOL_CXC_GEN_PARAMETROS> parametrosGenerales = (List<SOL_CXC_GEN_PARAMETROS>)ugParametrosGenerales.DataSource;

                // Branch is parsed from _acceso.Metodo, so a non-numeric value throws
                // FormatException; new rows start active ("A"), unprotected (identificador false),
                // with entry date and user filled.
                SOL_CXC_GEN_PARAMETROS parametrosGeneralesNew = new SOL_CXC_GEN_PARAMETROS
                {
                    gen_empresa = _acceso.Empresa.ToString(),
                    gen_sucursal =
                                                             long.Parse(_acceso.Metodo.ToString()),
                    gen_descripcion = "",
                    gen_tipo = "",
                    gen_contenido1 = "",
                    gen_contenido2 = "",
                    gen_mensaje = "",
                    gen_estado = "A",
                    gen_fechaingreso = DateTime.Now,
                    gen_usuarioingreso =
                                                              _acceso.Usuario.ToString(),
                    gen_identificador = false
                };
                parametrosGenerales.Add(parametrosGeneralesNew);

                // A List raises no change notifications, so binding a fresh copy is what makes the
                // grid show the added row.
                ugParametrosGenerales.DataSource = parametrosGenerales.ToList();

                // With the action set to Inicial, a following Save writes null into both
                // modification fields.
                AccionVar = Utilidad_Base.frm_Base.AccionEnum.Inicial;

                mensaje("Listo para agregar");
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Saves only the active row; other edited rows are not written.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                UltraGridRow parametrogenerales = ugParametrosGenerales.DisplayLayout.Bands[0].Layout.ActiveRow;

                if (parametrogenerales == null) return;

                parametrogenerales.Selected = true;

                // A null cell makes ToString throw, which the catch reports as a save error.
                if (string.IsNullOrEmpty(parametrogenerales.Cells["gen_descripcion"].Value.ToString()))
                {
                    MessageBox.Show("Ingrese la Descripción del Parámetro", Name, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }


                // Builds a detached entity from the cells; company always comes from _acceso, not
                // from the row. Modification date and user are copied only when the action is
                // Modificar, e.g. after Modify stamped the row at 10:05 that time is saved, while
                // any other action writes null to both.
                SOL_CXC_GEN_PARAMETROS parametroActualizar = new SOL_CXC_GEN_PARAMETROS
                {
                    gen_empresa = _acceso.Empresa.ToString(),
                    gen_sucursal = (Convert.ToInt64(parametrogenerales.Cells["gen_sucursal"].Value)),
                    gen_codigo = (Convert.ToInt64(parametrogenerales.Cells["gen_codigo"].Value)),
                    gen_descripcion = parametrogenerales.Cells["gen_descripcion"].Value.ToString(),
                    gen_tipo = parametrogenerales.Cells["gen_tipo"].Value.ToString(),
                    gen_contenido1 = parametrogenerales.Cells["gen_contenido1"].Value.ToString(),
                    gen_contenido2 = parametrogenerales.Cells["gen_contenido2"].Value.ToString(),
                    gen_mensaje = parametrogenerales.Cells["gen_mensaje"].Value.ToString(),
                    gen_fechaingreso =
                                                               (DateTime?)parametrogenerales.Cells["gen_fechaingreso"]
                                                               .Value,
                    gen_usuarioingreso =
                                                               parametrogenerales.Cells["gen_usuarioingreso"].Value
                                                               .ToString(),
                    gen_fechamodificacion = AccionVar == AccionEnum.Modificar
                                                                ? (DateTime?)
                                                                  parametrogenerales.Cells["gen_fechamodificacion"]
                                                                  .Value
                                                                : null,
                    gen_usuariomodificacion = AccionVar == AccionEnum.Modificar
                                                                  ? parametrogenerales.Cells["gen_usuariomodificacion"]
                                                                    .Value.ToString()
                                                                  : null,
                    gen_estado = parametrogenerales.Cells["gen_estado"].Value.ToString(),
                    gen_identificador = (bool?)parametrogenerales.Cells["gen_identificador"].Value
                };
                // AddOrUpdate matches on the entity key, inserting a new row or overwriting every
                // column of the existing one with these values.
                _context.SOL_CXC_GEN_PARAMETROS.AddOrUpdate(parametroActualizar);
                _context.SaveChanges();

                // Reloads the grid and re-locks all rows before the success message.
                metLimpiarFormaBase();

                MessageBox.Show("Registro  Ingresado/Actualizado con éxito", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exception)
            {
                MessageBox.Show("Ocurrio un error al Guardar los Datos" + "\n" + exception.Message, Name,
                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Sets the action and unlocks controls before checking for an active row, so the form
        /// stays in Modify mode even when no row is active.
        /// </summary>
        public override void metModificarFormaBase()
        {
            AccionVar = AccionEnum.Modificar;

            AccionesBloqueo(Controls, AccionVar);

            UltraGridRow parametro = ugParametrosGenerales.DisplayLayout.Bands[0].Layout.ActiveRow;

            if (parametro == null) return;

            // Rows with gen_identificador true are protected: only a status message is shown and
            // the row stays read-only.
            if (!parametro.Cells["gen_identificador"].Value.Equals(true))
            {
                BloquearBotones(true, false, false, true, true, true, true, false);

                parametro.Activation = Activation.AllowEdit;
                parametro.Selected = true;

                // Stamping the modification date and user in the cells is what Save later copies,
                // since Save reads them only in Modificar mode.
                parametro.Cells["gen_fechamodificacion"].Value = DateTime.Now;
                parametro.Cells["gen_codigo"].Activation = Activation.NoEdit;
                parametro.Cells["gen_usuariomodificacion"].Value = _acceso.Usuario.ToString();

                // An active ("A") row keeps its state locked, while any other state, such as "I",
                // can be edited back.
                parametro.Cells["gen_estado"].Activation = parametro.Cells["gen_estado"].Value.ToString().Equals("A")
                                                            ? Activation.NoEdit
                                                            : Activation.AllowEdit;

                mensaje("Listo para Modificar");
            }
            else
            {
                mensaje("El Registro no lo puede Modificar, consulte con el Administrador del Sistema. ");
            }
        }
        /// <summary>
        /// Deactivates the active row: the database row is kept with state "I" and deletion stamps.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            Cursor = Cursors.WaitCursor;

            try
            {
                UltraGridRow parametroEliminar = ugParametrosGenerales.DisplayLayout.Bands[0].Layout.ActiveRow;

                // Requires a selected row, but the values written come from the active row, so the
                // two should be the same row.
                if (ugParametrosGenerales.Selected.Rows.Count == 0)
                {
                    MessageBox.Show("Debe seleccionar la fila del registro que desea eliminar", "Mensaje de sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                // Protected rows are refused with both a dialog and a status-bar message.
                if (parametroEliminar.Cells["gen_identificador"].Value.Equals(true))
                {
                    MessageBox.Show("El Registro no lo puede Modificar o Eliminar, consulte con el Administrador del Sistema", "Mensaje de sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mensaje("El Registro no lo puede Eliminar, consulte con el Administrador del Sistema.");
                    return;
                }
                else
                {
                    DialogResult dr = MessageBox.Show("Esta se seguro que desea eliminar el registro",
                                                      "Mensaje de sistema", MessageBoxButtons.YesNo,
                                                      MessageBoxIcon.Information);
                    if (dr == DialogResult.No) return;

                    // Copies the row's cells as Save does, then sets deletion date and user and
                    // forces the state to "I"; modification fields keep the Modificar-only rule
                    // used by Save.
                    SOL_CXC_GEN_PARAMETROS parametrosGeneralesDelete = new SOL_CXC_GEN_PARAMETROS
                    {
                        gen_empresa = parametroEliminar.Cells["gen_empresa"].Value.ToString(),
                        gen_sucursal =
                                                                   (Convert.ToInt64(parametroEliminar.Cells["gen_sucursal"].Value)),
                        gen_codigo = (Convert.ToInt64(parametroEliminar.Cells["gen_codigo"].Value)),
                        gen_descripcion = parametroEliminar.Cells["gen_descripcion"].Value.ToString(),
                        gen_tipo = parametroEliminar.Cells["gen_tipo"].Value.ToString(),
                        gen_contenido1 = parametroEliminar.Cells["gen_contenido1"].Value.ToString(),
                        gen_contenido2 = parametroEliminar.Cells["gen_contenido2"].Value.ToString(),
                        gen_mensaje = parametroEliminar.Cells["gen_mensaje"].Value.ToString(),
                        gen_fechaingreso =
                                                                   (DateTime?)parametroEliminar.Cells["gen_fechaingreso"]
                                                                   .Value,
                        gen_usuarioingreso =
                                                                   parametroEliminar.Cells["gen_usuarioingreso"].Value
                                                                   .ToString(),
                        gen_fechamodificacion = AccionVar == AccionEnum.Modificar
                                                                    ? (DateTime?)
                                                                      parametroEliminar.Cells["gen_fechamodificacion"]
                                                                      .Value
                                                                    : null,
                        gen_usuariomodificacion = AccionVar == AccionEnum.Modificar
                                                                      ? parametroEliminar.Cells[
                                                                            "gen_usuariomodificacion"].Value.ToString()
                                                                      : null,
                        gen_fechaeliminacion = DateTime.Now,
                        gen_usuarioeliminacion = _acceso.Usuario.ToString(),
                        gen_estado = "I",
                        gen_identificador = (bool?)parametroEliminar.Cells["gen_identificador"].Value
                    };
                    _context.SOL_CXC_GEN_PARAMETROS.AddOrUpdate(parametrosGeneralesDelete);
                    _context.SaveChanges();
                }


                MessageBox.Show("Registro eliminado", Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
                mensaje("Registro Eliminado");
                // Removes the row from the grid without a second prompt, because BeforeRowsDeleted
                // turns the grid's own confirmation off; the reload that follows lists the
                // deactivated row again.
                ugParametrosGenerales.DeleteSelectedRows();
                metLimpiarFormaBase();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Error...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor = Cursors.Default;
        }

        #endregion

        private void ugParametrosGenerales_AfterCellUpdate(object sender, CellEventArgs e)
        {

        }

        /// <summary>
        /// Suppresses the grid's built-in delete confirmation, since metEliminarFormaBase has
        /// already asked the user.
        /// </summary>
        private void ugParametrosGenerales_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
        }

        private void ugParametrosGenerales_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

    }
}
