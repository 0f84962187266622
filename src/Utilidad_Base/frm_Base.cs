using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraWaitForm;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;

namespace Utilidad_Base
{
    /// <summary>
    /// Forma base de las pantallas del ERP: barra de herramientas (Nuevo, Guardar, Modificar, Eliminar,
    /// Buscar, Imprimir, Exportar, Limpiar, Índice, Ayuda, Salir) que llama a los métodos met…FormaBase,
    /// barra de estado para mensajes y el estado de la acción en curso.
    /// </summary>
    public class frm_Base : Form
    {
        public enum AccionEnum
        {
            Ninguno, Inicio, Iniciar, Inicial, Limpiar, LIMPIARFORMA, Cancelar, Consultar, Lectura,
            Nuevo, Adicionar, AGREGAR, Modificar, ACTUALIZAR, Eliminar, ELIMINAR, Anular,
            Bloquear, Inactivo, Habilitar
        }

        protected UltraToolbarsManager utbm_menu;
        protected UltraStatusBar stb_mensages;
        protected UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Left;
        protected UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Right;
        protected UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Top;
        protected UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Bottom;
        protected Panel frm_Base_Fill_Panel;
        protected ProgressBarControl progressBar;
        protected ProgressPanel progressPanel1;
        protected GridControl gridControl1;

        private readonly ToolStrip _barra = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        private readonly Dictionary<string, SharedProps> _botones = new Dictionary<string, SharedProps>();

        public frm_Base()
        {
            utbm_menu = new UltraToolbarsManager();
            utbm_menu.Toolbars.Add(new UltraToolbar("Menu"));
            stb_mensages = new UltraStatusBar { Dock = DockStyle.Bottom };
            _frm_Base_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea { Dock = DockStyle.Left, Width = 0 };
            _frm_Base_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea { Dock = DockStyle.Right, Width = 0 };
            _frm_Base_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea { Dock = DockStyle.Top, Height = 0 };
            _frm_Base_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea { Dock = DockStyle.Bottom, Height = 0 };
            frm_Base_Fill_Panel = new Panel { Dock = DockStyle.Fill };
            progressBar = new ProgressBarControl { Visible = false };
            progressPanel1 = new ProgressPanel { Visible = false, Size = new Size(200, 60) };
            gridControl1 = new GridControl { Visible = false };

            Boton("Nuevo", () => metNuevoFormaBase());
            Boton("Guardar", () => metGuardarFormaBase());
            Boton("Modificar", () => metModificarFormaBase());
            Boton("Eliminar", () => metEliminarFormaBase());
            Boton("Buscar", () => metBuscarFormaBase());
            Boton("Imprimir", () => metImprimirFormaBase());
            Boton("Exportar", () => metExportarFormaBase());
            Boton("Limpiar", () => metLimpiarFormaBase());
            Boton("Índice", () => metIndiceFormaBase());
            Boton("Ayuda", () => metAyudaFormaBase());
            Boton("Salir", Close);

            frm_Base_Fill_Panel.Controls.Add(progressPanel1);
            frm_Base_Fill_Panel.Controls.Add(gridControl1);
            Controls.Add(frm_Base_Fill_Panel);
            Controls.Add(progressBar);
            Controls.Add(_frm_Base_Toolbars_Dock_Area_Left);
            Controls.Add(_frm_Base_Toolbars_Dock_Area_Right);
            Controls.Add(_frm_Base_Toolbars_Dock_Area_Bottom);
            Controls.Add(stb_mensages);
            Controls.Add(_frm_Base_Toolbars_Dock_Area_Top);
            _frm_Base_Toolbars_Dock_Area_Bottom.Controls.Add(_barra); // donde los diseñadores dejan la barra (alto 27)
        }

        private AccionEnum _accion;

        /// <summary>Acción en curso de la pantalla; al fijarla se habilitan los botones que le corresponden (ver <see cref="AccionesBloqueo"/>).</summary>
        public AccionEnum AccionVar
        {
            get => _accion;
            set
            {
                _accion = value;
                switch (value)
                {
                    case AccionEnum.Nuevo:
                    case AccionEnum.Adicionar:
                    case AccionEnum.AGREGAR:
                    case AccionEnum.Inicial:
                    case AccionEnum.Lectura:
                    case AccionEnum.Modificar:
                    case AccionEnum.ACTUALIZAR:
                        BloquearBotones(true, false, true, true, true, true, true, false);
                        break;
                    case AccionEnum.Eliminar:
                    case AccionEnum.ELIMINAR:
                    case AccionEnum.Anular:
                        BloquearBotones(false, true, true, false, false, false, false, false);
                        break;
                    default:
                        BloquearBotones(false, true, false, false, false, false, false, false);
                        break;
                }
            }
        }

        /// <summary>El nombre de la acción en curso.</summary>
        public string Accion => AccionVar.ToString();

        /// <summary>Pregunta al usuario (Sí/No) y devuelve si aceptó.</summary>
        public bool validar_desicion(Form forma, string pregunta) =>
            MessageBox.Show(forma, pregunta, forma.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

        public bool VerBtonNuevo { set => _botones["Nuevo"].Visible = value; }
        public bool VerBtonGuardar { set => _botones["Guardar"].Visible = value; }
        public bool VerBtonModificar { set => _botones["Modificar"].Visible = value; }
        public bool VerBtonEliminar { set => _botones["Eliminar"].Visible = value; }
        public bool VerBtonBuscar { set => _botones["Buscar"].Visible = value; }
        public bool VerBtonImprimir { set => _botones["Imprimir"].Visible = value; }
        public bool VerBtonExportar { set => _botones["Exportar"].Visible = value; }
        public bool VerBtonLimpiar { set => _botones["Limpiar"].Visible = value; }
        public bool VerBtonIndice { set => _botones["Índice"].Visible = value; }
        public bool VerBtonAyuda { set => _botones["Ayuda"].Visible = value; }
        public bool VerBtonSalir { set => _botones["Salir"].Visible = value; }

        public virtual void metNuevoFormaBase() { }
        public virtual void metGuardarFormaBase() { }
        public virtual void metModificarFormaBase() { }
        public virtual void metEliminarFormaBase() { }
        public virtual void metBuscarFormaBase() { }
        public virtual void metImprimirFormaBase() { }
        public virtual void metExportarFormaBase() { }
        public virtual void metLimpiarFormaBase() { }
        public virtual void metIndiceFormaBase() { }
        public virtual void metAyudaFormaBase() { }

        /// <summary>
        /// Fija la acción en curso y habilita los botones que le corresponden: al ingresar o modificar (Nuevo,
        /// Adicionar, AGREGAR, Inicial, Lectura, Modificar, ACTUALIZAR), solo Guardar y Limpiar; con un documento
        /// por eliminar o anular (Eliminar, ELIMINAR, Anular), todos menos Guardar y Modificar; en los demás
        /// casos (inicio, consulta, limpieza, bloqueo, inactivo), todos menos Guardar.
        /// </summary>
        public void AccionesBloqueo(Control.ControlCollection controles, AccionEnum accion)
        {
            AccionVar = accion;
        }

        /// <summary>Deshabilita (true) o habilita (false) Nuevo, Guardar, Modificar, Eliminar, Buscar, Imprimir, Exportar y Limpiar.</summary>
        public void BloquearBotones(bool nuevo, bool guardar, bool modificar, bool eliminar, bool buscar, bool imprimir, bool exportar, bool limpiar)
        {
            _botones["Nuevo"].Enabled = !nuevo;
            _botones["Guardar"].Enabled = !guardar;
            _botones["Modificar"].Enabled = !modificar;
            _botones["Eliminar"].Enabled = !eliminar;
            _botones["Buscar"].Enabled = !buscar;
            _botones["Imprimir"].Enabled = !imprimir;
            _botones["Exportar"].Enabled = !exportar;
            _botones["Limpiar"].Enabled = !limpiar;
        }

        /// <summary>Muestra un mensaje en la barra de estado.</summary>
        public void mensaje(string texto)
        {
            stb_mensages.Text = texto;
        }

        public void Mensaje(string texto)
        {
            mensaje(texto);
        }

        /// <summary>Vacía los cuadros de texto de la pantalla (texto y dato asociado) y fija si son de solo lectura.</summary>
        public void LimpiarControlesEditables(Control.ControlCollection controles, bool soloLectura)
        {
            foreach (Control control in controles)
            {
                if (control is TextBoxBase || control is Infragistics.Win.UltraWinEditors.UltraTextEditor)
                {
                    control.Text = "";
                    control.Tag = null;
                    if (control is TextBoxBase caja) caja.ReadOnly = soloLectura;
                }
                else LimpiarControlesEditables(control.Controls, soloLectura);
            }
        }

        /// <summary>Muestra el panel de espera sobre la forma indicada mientras dura un proceso.</summary>
        public void MostrarSplash(Form forma)
        {
            progressPanel1.Location = new Point((frm_Base_Fill_Panel.Width - progressPanel1.Width) / 2, (frm_Base_Fill_Panel.Height - progressPanel1.Height) / 2);
            progressPanel1.Visible = true;
            progressPanel1.BringToFront();
            Application.DoEvents();
        }

        public void OcultarSplash()
        {
            progressPanel1.Visible = false;
        }

        /// <summary>Un botón de la barra: la herramienta "bton" + nombre del menú, cuyo estado muestra el botón.</summary>
        private void Boton(string texto, System.Action accion)
        {
            var boton = new ToolStripButton(texto);
            var herramienta = new ButtonTool("bton" + texto.Replace("Í", "I"));
            boton.Click += (s, e) => accion();
            herramienta.SharedProps.Changed += () =>
            {
                boton.Enabled = herramienta.SharedProps.Enabled;
                boton.Visible = herramienta.SharedProps.Visible;
            };
            utbm_menu.Toolbars[0].Tools.Add(herramienta);
            _botones[texto] = herramienta.SharedProps;
            _barra.Items.Add(boton);
        }
    }
}
