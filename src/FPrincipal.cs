/*
 * Keeps at most one instance of each view open, because every menu handler goes through AbreTela,
 * which reuses an existing child of that type instead of creating another. Sair closes this
 * window, which also closes its children.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MelreVo.Views;

namespace MelreVo
{
    /// <summary>
    /// Main window: the menu opens each screen of the module as a child.
    /// </summary>
    public partial class FPrincipal : Form
    {
        public FPrincipal()
        {
            // Builds the menu and wires the Click handlers, so it must run before the window is
            // shown.
            InitializeComponent();
        }

        /// <summary>
        /// A screen already open is only brought to the front.
        /// </summary>
        private void AbreTela<T>() where T : Form, new()
        {
            // OfType also matches subclasses of T, so the first such child is reused.
            var tela = this.MdiChildren.OfType<T>().FirstOrDefault();
            if (tela == null)
            {
                // MdiParent is set before Show so the view opens inside this window rather than as
                // a separate top-level form.
                tela = new T { MdiParent = this };
                tela.Show();
            }
            // Runs in both branches, so a newly created view also takes focus.
            tela.Activate();
        }

        private void miImoveisRurais_Click(object sender, EventArgs e)
        {
            this.AbreTela<ImoveisRuraisView>();
        }

        private void miInventarioDoImobilizado_Click(object sender, EventArgs e)
        {
            this.AbreTela<InventarioDoImobilizadoView>();
        }

        private void miDepreciacoes_Click(object sender, EventArgs e)
        {
            this.AbreTela<DepreciacoesView>();
        }

        private void miManutencoesDeAtivoFixo_Click(object sender, EventArgs e)
        {
            this.AbreTela<ManutencoesDeAtivoFixoView>();
        }

        private void miSinteseDasManutencoesDoAtivoFixo_Click(object sender, EventArgs e)
        {
            this.AbreTela<SinteseDasManutencoesDoAtivoFixoView>();
        }

        private void miCustosDeManutencaoAnalitico_Click(object sender, EventArgs e)
        {
            this.AbreTela<CustosDeManutencaoAnaliticoView>();
        }

        private void miSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
