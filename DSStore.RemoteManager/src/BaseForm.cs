/*
 * A base form whose constructor applies the designer layout, including a disabled maximize box.
 */
using System.Windows.Forms;

namespace DSStore.RemoteManager
{
    public partial class BaseForm : Form
    {
        public BaseForm()
        {
            InitializeComponent();
        }
    }
}
