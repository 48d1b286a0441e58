/*
 * Fills a read-only dialog from one history DTO. The labels show the item description and its work
 * unit, and the grid lists the readings.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DataTransfer.DTO;

namespace MelreVo.Views
{
    /// <summary>
    /// An item's hour meter/odometer readings and resets, view only.
    /// </summary>
    public partial class HistoricoDeHorimetroOdometroView : Form
    {
        public HistoricoDeHorimetroOdometroView(HistoricoDeHorimetroOdometroDTO historico)
        {
            InitializeComponent();
            lbDescricaoDoItem.Text = historico.DescricaoDoItem;
            lbUnidadeDeTrabalho.Text = "Unidade de trabalho: " + historico.UnidadeDeTrabalho;
            // With AutoGenerateColumns off, only the designer's Data, HorimetroOdometro and Origem
            // columns appear.
            grid.AutoGenerateColumns = false;
            // A null Leituras binds an empty list, so the grid shows no rows.
            grid.DataSource = historico.Leituras ?? new List<HistoricoDeHorimetroOdometroDTO.Leitura>();
        }
    }
}
