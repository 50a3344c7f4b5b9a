using System;
using System.Reflection;
using System.Windows.Forms;

namespace AboutForm
{
    /// <summary>
    /// Help → About: the program's name, version, company and web address.
    /// </summary>
    public class frmAbout : Form
    {
        public Label lblName = new Label();
        public Label lblVersion = new Label();
        public Label lblCompany = new Label();
        public LinkLabel lnkWebsite = new LinkLabel();
        public Button cmdOK = new Button();

        public frmAbout()
        {
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            Text = "About " + Core.App.AppName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(320, 150);

            lblName.SetBounds(12, 12, 296, 20);
            lblName.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
            lblName.Text = Core.App.AppName;
            lblVersion.SetBounds(12, 38, 296, 20);
            lblVersion.Text = "Version " + version.Major.ToString() + "." + version.Minor.ToString();
            lblCompany.SetBounds(12, 62, 296, 20);
            lblCompany.Text = Core.App.AppCompany;
            lnkWebsite.SetBounds(12, 86, 296, 20);
            lnkWebsite.Text = Core.App.AppWebsite;
            lnkWebsite.LinkClicked += (s, e) =>
            {
                // Opening the address can fail, for example when nothing handles it; the error is
                // logged instead of escaping the click handler.
                try
                {
                    System.Diagnostics.Process.Start(Core.App.AppWebsite);
                }
                catch (Exception ex)
                {
                    Core.Funs.AddExceptionToLog(ex);
                }
            };
            cmdOK.SetBounds(233, 115, 75, 25);
            cmdOK.Text = "OK";
            // DialogResult closes the modal dialog on click, and AcceptButton lets Enter do the
            // same.
            cmdOK.DialogResult = DialogResult.OK;
            AcceptButton = cmdOK;
            Controls.AddRange(new Control[] { lblName, lblVersion, lblCompany, lnkWebsite, cmdOK });
        }
    }
}
