/*
 * A flowchart activity holding one anchor name for jumps: Run sets Checked for 200 ms, then
 * returns the base Run result, and ShowDialog edits the name kept in ProgramCode. Clone returns a
 * new instance without the stored name.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Flowchart;
using Flowchart.Activity;
using Extensions.Collections;
using KondoRobot.Rcb4;
using KondoRobot.Rcb4.Dialogs;

namespace Anchor
{
    public class Anchor : ActivityBase, IActivity
    {
        public string Description
        {
            get { return Properties.Resources.DescriptionText; }
        }
        public string Group
        {
            get { return "Jump"; }
        }
        public string BaseName
        {
            get { return "Anchor"; }
        }

        public object Clone()
        {
            return new Anchor();
        }

        public override ActivityBase Run()
        {
            this.Checked = true;
            System.Threading.Thread.Sleep(200);
            this.Checked = false;
            return base.Run();
        }
        public DialogResult ShowDialog()
        {
            AnchorDialog dialog = new AnchorDialog();
            dialog.Rcb4Settings = this.MyCanvas.DataPack as Rcb4;

            // The dialog is preloaded only when exactly one entry is stored; otherwise it opens
            // with its own default.
            if (this.ProgramCode.Count == 1)
            {
                dialog.AnchorName = this.ProgramCode[0] as string;
            }

            DialogResult r = dialog.ShowDialog();
            if (r == DialogResult.OK)
            {
                // On OK the old entry is cleared first, so an empty name leaves ProgramCode empty
                // and Hint blank; any other result changes neither.
                this.ProgramCode.Clear();

                if (dialog.AnchorName != string.Empty)
                {
                    this.ProgramCode.Add(dialog.AnchorName);
                    this.Hint = dialog.AnchorName;
                    return r;
                }

                this.Hint = string.Empty;
            }
            return r;
        }
    }

}
