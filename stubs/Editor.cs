// Stand-in for the editor that loads the plug-in.
using System.Windows.Forms;
using Extensions.Collections;

namespace Flowchart
{
    public class Canvas
    {
        public object DataPack;
    }
}

namespace Flowchart.Activity
{
    public interface IActivity { }
    public class ActivityBase
    {
        public bool Checked;
        public string Hint;
        public ObjectList ProgramCode = new ObjectList();
        public Canvas MyCanvas = new Canvas();
        public virtual ActivityBase Run()
        {
            return null;
        }
    }
}

namespace Extensions.Collections
{
    public class ObjectList : System.Collections.Generic.List<object> { }
}

namespace KondoRobot.Rcb4
{
    public class Rcb4 { }
}

namespace KondoRobot.Rcb4.Dialogs
{
    public class AnchorDialog : Form
    {
        public Rcb4 Rcb4Settings;
        private TextBox box = new TextBox();
        public AnchorDialog()
        {
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Top = 30 };
            Controls.Add(box);
            Controls.Add(ok);
            AcceptButton = ok;
        }
        public string AnchorName
        {
            get { return box.Text; }
            set { box.Text = value; }
        }
    }
}
