using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

namespace License
{
    /// <summary>
    /// Texts of the registration reminder. [AppName] and [AppNumberOfFreeTrialDays] are replaced
    /// by the program's values where the text is shown.
    /// </summary>
    public enum Description
    {
        [Description("This is an unregistered copy of [AppName]. You may try it for [AppNumberOfFreeTrialDays] days. To keep using it after that, and to remove this reminder, please order a license and register it here.")]
        General
    }

    /// <summary>
    /// The program's licence check. It asks the licence library with the user name and key kept
    /// in Options.xml (Registration); while the check fails the program shows the reminder.
    /// </summary>
    public static class License
    {
        private static string OptionsFile
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Torsavan\" + Core.App.AppName + @"\Options.xml"; }
        }

        private static string GetRegistration(string name)
        {
            try
            {
                XElement element = XElement.Load(OptionsFile).Element("Registration");
                return element == null || element.Element(name) == null ? "" : element.Element(name).Value;
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
                return "";
            }
        }

        public static string GetUserName()
        {
            return GetRegistration("UserName");
        }

        public static string GetRegKey()
        {
            return GetRegistration("UserKey");
        }

        private static bool Check(string userName, string userKey)
        {
            return Torsavan.Lic.LicenseLib.CheckLicense(userName, userKey, Core.App.AppName, Core.App.AppVersion,
                Core.App.AppDescription, Core.App.AppCompany, Core.App.AppRegisterLicense, Core.App.AppWebsite,
                Core.App.AppWebsite, false, true);
        }

        /// <summary>
        /// True when the saved user name and key pass the licence check.
        /// </summary>
        public static bool CheckLic()
        {
            try
            {
                return Check(GetUserName(), GetRegKey());
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
                return false;
            }
        }

        /// <summary>
        /// Checks the given user name and key and keeps them in Options.xml only when they pass.
        /// </summary>
        public static bool Register(string userName, string userKey)
        {
            try
            {
                if (!Check(userName, userKey))
                {
                    return false;
                }
                XElement xmlDoc1 = XElement.Load(OptionsFile);
                xmlDoc1.Element("Registration").ReplaceNodes(new XElement("UserName", userName), new XElement("UserKey", userKey));
                xmlDoc1.Save(OptionsFile);
                return true;
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
                return false;
            }
        }

        /// <summary>
        /// The Description attribute of an enum member, or its name when it has none.
        /// </summary>
        public static string GetDescriptionFromEnumValue(Enum value)
        {
            DescriptionAttribute attribute = value.GetType().GetField(value.ToString())
                .GetCustomAttributes(typeof(DescriptionAttribute), false).Cast<DescriptionAttribute>().FirstOrDefault();
            return attribute == null ? value.ToString() : attribute.Description;
        }

        /// <summary>
        /// While the licence check fails, shows the reminder with the description's text and the
        /// order link, next to the owner and without blocking it (every caller passes silent false).
        /// </summary>
        public static void DisplayRegistration(IWin32Window owner, Description description, bool silent)
        {
            try
            {
                if (CheckLic())
                {
                    return;
                }
                string text = GetDescriptionFromEnumValue(description);
                text = text.Replace("[AppName]", Core.App.AppName);
                text = text.Replace("[AppNumberOfFreeTrialDays]", Core.App.AppNumberOfFreeTrialDays.ToString());

                frmReminder reminder = Application.OpenForms.OfType<frmReminder>().FirstOrDefault() ?? new frmReminder();
                reminder.lblText.Text = text;
                if (reminder.Visible)
                {
                    reminder.Activate();
                }
                else
                {
                    reminder.Show(owner);
                    // Closes with its owner, which Mono does not do for owned forms.
                    if (owner is Form form)
                    {
                        form.FormClosed += (s, e) => reminder.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Core.Funs.AddExceptionToLog(ex);
            }
        }
    }

    /// <summary>
    /// The small reminder window of an unregistered copy: the text and the order link.
    /// </summary>
    public class frmReminder : Form
    {
        public Label lblText = new Label();
        public LinkLabel lnkOrder = new LinkLabel();
        public Button cmdOK = new Button();

        public frmReminder()
        {
            Text = Core.App.AppName + " - Registration";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 150);

            lblText.SetBounds(12, 12, 396, 70);
            lnkOrder.SetBounds(12, 90, 300, 20);
            lnkOrder.Text = "Order a license: " + Core.App.AppRegisterLicense;
            lnkOrder.LinkClicked += (s, e) =>
            {
                try
                {
                    System.Diagnostics.Process.Start(Core.App.AppRegisterLicense);
                }
                catch (Exception ex)
                {
                    Core.Funs.AddExceptionToLog(ex);
                }
            };
            cmdOK.SetBounds(333, 115, 75, 25);
            cmdOK.Text = "OK";
            cmdOK.Click += (s, e) => Close();
            AcceptButton = cmdOK;
            Controls.AddRange(new Control[] { lblText, lnkOrder, cmdOK });
        }
    }
}
