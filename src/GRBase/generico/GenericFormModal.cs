/*
 * Base for edit dialogs that can switch to view-only mode. Subclasses override the public
 * AplicaModoConsulta and call the protected overload on their containers. That overload walks the
 * control tree, locks each kind of input in its own way, and recurses into any other control, such
 * as panels and group boxes.
 */
using System.Windows.Forms;

namespace GRBase.generico
{
    /// <summary>
    /// Base of the edit dialogs.
    /// </summary>
    public class GenericFormModal : GenericForm
    {
        public virtual void AplicaModoConsulta() { }

        /// <summary>
        /// Makes the container's fields read-only and hides the action buttons, including the cancel one.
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
                    // These controls are disabled rather than made read-only.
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
                        // Any control not matched above is treated as a container. Labels and
                        // other leaf controls simply yield no children.
                        this.AplicaModoConsulta(controle);
                        break;
                }
            }
        }
    }
}
