/*
 * Stores each grid's column visibility as a JSON map from column name to visible flag, under the
 * preference key "COLUNAS_" plus the form name. SalvaPreferencias writes the whole map through
 * Login. AplicaPreferencias reads it back and sets only the columns it names.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Facilities.classes
{
    /// <summary>
    /// The columns the user shows or hides on each screen, kept in the user's preferences by screen name.
    /// </summary>
    public static class PreferenciasDeColunasCache
    {
        private static string chave(string nomeDoFormulario) => "COLUNAS_" + nomeDoFormulario;

        public static void AplicaPreferencias(string nomeDoFormulario, DataGridViewColumnCollection colunas)
        {
            var preferencia = Login.GetPreferencia(chave(nomeDoFormulario));
            if (preferencia == null)
                return;
            var visiveis = JsonConvert.DeserializeObject<Dictionary<string, bool>>(preferencia);
            // Columns added after the last save keep their current visibility, and saved names
            // that are no longer on the grid are ignored.
            foreach (DataGridViewColumn coluna in colunas)
                if (visiveis.TryGetValue(coluna.Name, out var isVisivel))
                    coluna.Visible = isVisivel;
        }

        public static void SalvaPreferencias(string nomeDoFormulario, DataGridViewColumnCollection colunas)
        {
            var visiveis = colunas.Cast<DataGridViewColumn>().ToDictionary(c => c.Name, c => c.Visible);
            Login.SetPreferencia(chave(nomeDoFormulario), JsonConvert.SerializeObject(visiveis));
        }
    }
}
