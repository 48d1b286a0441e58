using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DataTransfer.DTO;
using WebserviceClients.Rest;

namespace GRBase.Views
{
    /// <summary>
    /// Janela WPF que lista todos os municípios ("Nome - UF"), filtra-os pelo texto digitado e devolve
    /// o escolhido em MunicipioSelecionado com DialogResult = true.
    /// </summary>
    public class SelecaoDeMunicipioView : Window
    {
        public MunicipioDTO MunicipioSelecionado { get; private set; }

        private readonly List<MunicipioDTO> municipios;

        private readonly TextBox tbLocalizar;

        private readonly ListBox lbMunicipios;

        public SelecaoDeMunicipioView()
        {
            // A falha da consulta sobe para quem abriu a janela, que a mostra como mensagem.
            this.municipios = (RestClient.Get<List<MunicipioDTO>>("FinanceiroAPI/Municipios") ?? new List<MunicipioDTO>())
                .OrderBy(m => m.Nome)
                .ThenBy(m => m.SiglaDoEstado)
                .ToList();

            this.Title = "Selecione o município";
            this.Width = 420;
            this.Height = 480;
            this.MinWidth = 300;
            this.MinHeight = 250;
            this.ShowInTaskbar = false;
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            this.FontFamily = new System.Windows.Media.FontFamily("Tahoma");
            this.FontSize = 11;

            var grid = new Grid { Margin = new Thickness(10) };
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var panelLocalizar = new DockPanel { Margin = new Thickness(0, 0, 0, 6) };
            var lbLocalizar = new Label { Content = "_Localizar:", Padding = new Thickness(0, 0, 6, 0), VerticalAlignment = VerticalAlignment.Center };
            DockPanel.SetDock(lbLocalizar, Dock.Left);
            this.tbLocalizar = new TextBox();
            lbLocalizar.Target = this.tbLocalizar;
            this.tbLocalizar.TextChanged += this.tbLocalizar_TextChanged;
            this.tbLocalizar.PreviewKeyDown += this.tbLocalizar_PreviewKeyDown;
            panelLocalizar.Children.Add(lbLocalizar);
            panelLocalizar.Children.Add(this.tbLocalizar);
            Grid.SetRow(panelLocalizar, 0);
            grid.Children.Add(panelLocalizar);

            this.lbMunicipios = new ListBox { DisplayMemberPath = nameof(MunicipioDTO.NomeESiglaDoEstado) };
            this.lbMunicipios.MouseDoubleClick += this.lbMunicipios_MouseDoubleClick;
            Grid.SetRow(this.lbMunicipios, 1);
            grid.Children.Add(this.lbMunicipios);

            var panelBotoes = new StackPanel
            {
                Orientation = Orientation.Horizontal,
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(0, 10, 0, 0)
            };
            var btOk = new Button { Content = "OK", IsDefault = true, Width = 75, Margin = new Thickness(0, 0, 6, 0) };
            btOk.Click += this.btOk_Click;
            var btCancelar = new Button { Content = "Cancelar", IsCancel = true, Width = 75 };
            panelBotoes.Children.Add(btOk);
            panelBotoes.Children.Add(btCancelar);
            Grid.SetRow(panelBotoes, 2);
            grid.Children.Add(panelBotoes);

            this.Content = grid;

            this.filtra();

            this.Loaded += (sender, e) => this.tbLocalizar.Focus();
        }

        /// <summary>
        /// Mostra os municípios cujo "Nome - UF" contém o texto, sem distinguir maiúsculas nem acentos.
        /// </summary>
        private void filtra()
        {
            var texto = this.tbLocalizar.Text.Trim();
            var comparador = CultureInfo.InvariantCulture.CompareInfo;
            var opcoes = CompareOptions.IgnoreCase | CompareOptions.IgnoreNonSpace;

            var itens = texto.Length == 0 ?
                this.municipios :
                this.municipios.Where(m => comparador.IndexOf(m.NomeESiglaDoEstado ?? String.Empty, texto, opcoes) >= 0).ToList();

            this.lbMunicipios.ItemsSource = itens;

            // Com texto de busca, o primeiro resultado já vem selecionado, para o Enter escolhê-lo.
            if (texto.Length > 0 && itens.Count > 0)
            {
                this.lbMunicipios.SelectedIndex = 0;
                this.lbMunicipios.ScrollIntoView(this.lbMunicipios.SelectedItem);
            }
        }

        private void confirma()
        {
            var municipio = this.lbMunicipios.SelectedItem as MunicipioDTO;

            if (municipio == null)
            {
                return;
            }

            this.MunicipioSelecionado = municipio;

            this.DialogResult = true;
        }

        private void tbLocalizar_TextChanged(object sender, TextChangedEventArgs e)
        {
            this.filtra();
        }

        private void tbLocalizar_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Setas para cima e para baixo movem a seleção da lista sem tirar o foco da busca.
            if (e.Key != Key.Down && e.Key != Key.Up)
            {
                return;
            }

            var indice = this.lbMunicipios.SelectedIndex + (e.Key == Key.Down ? 1 : -1);

            if (indice >= 0 && indice < this.lbMunicipios.Items.Count)
            {
                this.lbMunicipios.SelectedIndex = indice;
                this.lbMunicipios.ScrollIntoView(this.lbMunicipios.SelectedItem);
            }

            e.Handled = true;
        }

        private void lbMunicipios_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Só conta o duplo clique sobre um item, não na barra de rolagem nem na área vazia.
            var origem = e.OriginalSource as DependencyObject;

            if (origem != null && ItemsControl.ContainerFromElement(this.lbMunicipios, origem) is ListBoxItem)
            {
                this.confirma();
            }
        }

        private void btOk_Click(object sender, RoutedEventArgs e)
        {
            this.confirma();
        }
    }
}
