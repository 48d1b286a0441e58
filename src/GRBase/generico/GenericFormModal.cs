using System.Windows.Forms;

namespace GRBase.generico
{
    /// <summary>
    /// Base dos diálogos de edição.
    /// </summary>
    public class GenericFormModal : GenericForm
    {
        public virtual void AplicaModoConsulta() { }

        /// <summary>
        /// Deixa os campos do container só para leitura e esconde os botões de ação, inclusive o de cancelar.
        /// </summary>
        protected void AplicaModoConsulta(Control container)
        {
            foreach (Control controle in container.Controls)
            {
                switch (controle)
                {
                    case TextBoxBase caixa:
                        caixa.ReadOnly = true;
                        break;
                    case Button botao:
                        botao.Visible = false;
                        break;
                    case ComboBox _:
                    case CheckBox _:
                    case RadioButton _:
                    case DateTimePicker _:
                    case LinkLabel _:
                        controle.Enabled = false;
                        break;
                    case DataGridView grade:
                        grade.ReadOnly = true;
                        break;
                    default:
                        this.AplicaModoConsulta(controle);
                        break;
                }
            }
        }
    }
}
