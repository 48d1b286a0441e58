/*
 * Builds a WPF selection dialog entirely in code. The constructor fetches every municipality from
 * FinanceiroAPI/Municipios, sorts them by name and then by state, and binds them to a list box. A
 * null response shows an empty list. Double-clicking an item and pressing OK both go through
 * confirma, which stores the selection and sets DialogResult, and that closes the window. Cancel
 * or Escape closes it with no selection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DataTransfer.DTO;
using WebserviceClients.Rest;

namespace GRBase.Views
{
    /// <summary>
    /// WPF window that lists every municipality ("Nome - UF") and returns the chosen one in
    /// MunicipioSelecionado, with DialogResult = true.
    /// </summary>
    public class SelecaoDeMunicipioView : Window
    {
        /// <summary>
        /// Stays null unless confirma runs with an item selected, so a cancelled dialog leaves it
        /// null.
        /// </summary>
        public MunicipioDTO MunicipioSelecionado { get; private set; }

        private readonly ListBox lbMunicipios;

        public SelecaoDeMunicipioView()
        {
            this.Title = "Selecione o município";
            this.Width = 420;
            this.Height = 480;
            this.ShowInTaskbar = false;
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            this.FontFamily = new System.Windows.Media.FontFamily("Tahoma");
            this.FontSize = 11;

            var grid = new Grid { Margin = new Thickness(10) };
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            // Row 0 takes all the remaining height for the list, and row 1 sizes itself to the
            // buttons.
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            // A failed query goes up to whoever opened the window, which shows it as a message.
            this.lbMunicipios = new ListBox
            {
                DisplayMemberPath = nameof(MunicipioDTO.NomeESiglaDoEstado),
                ItemsSource = (RestClient.Get<List<MunicipioDTO>>("FinanceiroAPI/Municipios") ?? new List<MunicipioDTO>())
                    .OrderBy(m => m.Nome)
                    .ThenBy(m => m.SiglaDoEstado)
                    .ToList()
            };
            this.lbMunicipios.MouseDoubleClick += this.lbMunicipios_MouseDoubleClick;
            grid.Children.Add(this.lbMunicipios);

            var panelBotoes = new StackPanel
            {
                Orientation = Orientation.Horizontal,
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(0, 10, 0, 0)
            };
            // IsDefault makes Enter act like a click on OK.
            var btOk = new Button { Content = "OK", IsDefault = true, Width = 75, Margin = new Thickness(0, 0, 6, 0) };
            btOk.Click += this.btOk_Click;
            // IsCancel makes Escape and this button close the window with DialogResult false,
            // without setting MunicipioSelecionado.
            var btCancelar = new Button { Content = "Cancelar", IsCancel = true, Width = 75 };
            panelBotoes.Children.Add(btOk);
            panelBotoes.Children.Add(btCancelar);
            Grid.SetRow(panelBotoes, 1);
            grid.Children.Add(panelBotoes);

            this.Content = grid;
        }

        private void confirma()
        {
            // With nothing selected, OK and a double-click on empty space do nothing, and the
            // window stays open.
            if (!(this.lbMunicipios.SelectedItem is MunicipioDTO municipio))
                return;

            this.MunicipioSelecionado = municipio;
            // Setting DialogResult closes a window opened with ShowDialog. It throws if the window
            // was opened with Show.
            this.DialogResult = true;
        }

        private void lbMunicipios_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.confirma();
        }

        private void btOk_Click(object sender, RoutedEventArgs e)
        {
            this.confirma();
        }
    }
}
