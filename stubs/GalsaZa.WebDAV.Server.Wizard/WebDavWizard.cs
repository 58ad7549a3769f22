// Stands in for the GalsaZa WebDAV Server registration wizard, which is not shipped here.
using System;
using System.IO;
using System.Windows.Forms;

namespace GalsaZa.WebDAV.Server.Wizard5_6_3502_11
{
    public static class WebDavWizard
    {
        public static void RegistrationRun()
        {
            Form form = new Form { Text = "GalsaZa WebDAV Server Registration" };
            TextBox text = new TextBox { Multiline = true, Dock = DockStyle.Fill };
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            ok.Click += (sender, e) =>
            {
                File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "License.lic"), text.Text);
                form.Close();
            };
            form.Controls.Add(text);
            form.Controls.Add(ok);
            Application.Run(form);
        }
    }
}
