/*
 * Shows a modal dialog that fetches data for a Ceginfo object and renders the result, or an error,
 * as an HTML page in an embedded WebBrowser. The fetch happens through
 * CompanyServiceController.GetCegInfo when the form loads. The caller passes the Ceginfo in, shows
 * the form, and afterwards reads DialogResult together with the Atad and Dijbekerokell flags,
 * which the three button handlers set before closing. The load handler picks which of button2 and
 * button3 are visible from Errorcode and from the Atadkell and Dijbekerokell flags. It then clears
 * Dijbekerokell, so only a button3 click can leave it true.
 */
using System;
using System.Net;
using System.Windows.Forms;
using fSxStKlmqHyEdGRUYu;
namespace CompanyInformationservices {
    public class CeginfoForm : Form {
        /// <summary>
        /// The same object is filled by the service call, read for display, and carries the user's
        /// choice back to the caller.
        /// </summary>
        public Ceginfo CompanyInfo;
        private System.ComponentModel.IContainer components = null;
        private WebBrowser browser;
        private Button button1;
        private Button button2;
        private Button button3;
        /// <summary>
        /// InitializeComponent runs first so the controls exist; CompanyInfo is only dereferenced
        /// later, in the Load handler.
        /// </summary>
        public CeginfoForm(Ceginfo _ci) {
            InitializeComponent();
            CompanyInfo = _ci;
        }
        /// <summary>
        /// Cancel path: clears both flags so the caller sees neither a handover nor a fee-notice
        /// request.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            CompanyInfo.Atad = false;
            CompanyInfo.Dijbekerokell = false;
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        /// <summary>
        /// Confirm path: the only handler that returns OK, always with Atad true and Dijbekerokell
        /// false.
        /// </summary>
        private void button2_Click(object sender, EventArgs e) {
            CompanyInfo.Atad = true;
            CompanyInfo.Dijbekerokell = false;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        private void CeginfoForm_Load(object sender, EventArgs e) {
            Text = CompanyInfo.Adoszam+StringResources.Get(0);
            // The service call runs synchronously and blocks the UI thread, so the wait cursor is
            // shown only for its duration.
            Cursor.Current = Cursors.WaitCursor;
            bool info = CompanyServiceController.GetCegInfo(CompanyInfo);
            Cursor.Current = Cursors.Default;
            // A failed call is mapped to Errorcode -1, which lands in the generic error branch
            // below rather than the 101 case.
            if (!info) {
                CompanyInfo.Error = StringResources.Get(64);
                CompanyInfo.Errorcode = -1;
            }
            // Stylesheet text shared by both HTML-rendering branches, inserted between the same
            // head and body fragments.
            String style = StringResources.Get(100)
                + Environment.NewLine + StringResources.Get(118)
                + Environment.NewLine + StringResources.Get(134)
                + Environment.NewLine + StringResources.Get(266)
                + Environment.NewLine + StringResources.Get(310)
                + Environment.NewLine
                + Environment.NewLine + StringResources.Get(316)
                + Environment.NewLine + StringResources.Get(328)
                + Environment.NewLine + StringResources.Get(362)
                + Environment.NewLine + StringResources.Get(398)
                + Environment.NewLine + StringResources.Get(406)
                + Environment.NewLine + StringResources.Get(418)
                + Environment.NewLine + StringResources.Get(456)
                + Environment.NewLine + StringResources.Get(398)
                + Environment.NewLine + StringResources.Get(492)
                + Environment.NewLine + StringResources.Get(502)
                + Environment.NewLine + StringResources.Get(544)
                + Environment.NewLine + StringResources.Get(398)
                + Environment.NewLine + StringResources.Get(594)
                + Environment.NewLine + StringResources.Get(618)
                + Environment.NewLine + StringResources.Get(310)
                + Environment.NewLine + StringResources.Get(666)
                + Environment.NewLine + StringResources.Get(690)
                + Environment.NewLine + StringResources.Get(722)
                + Environment.NewLine + StringResources.Get(310)
                + Environment.NewLine + StringResources.Get(752)
                + Environment.NewLine + StringResources.Get(690)
                + Environment.NewLine + StringResources.Get(776)
                + Environment.NewLine + StringResources.Get(310)
                + Environment.NewLine + StringResources.Get(806)
                + Environment.NewLine + StringResources.Get(830)
                + Environment.NewLine + StringResources.Get(310)
                + Environment.NewLine + StringResources.Get(862);
            if (CompanyInfo.Errorcode != 0) {
                // Code 101 navigates to an external page instead of generated HTML and offers
                // button3 and button1; button3 shows here whatever Dijbekerokell held.
                if (CompanyInfo.Errorcode == 101) {
                    button2.Visible = false;
                    button3.Visible = true;
                    browser.Navigate(StringResources.Get(882));
                } else {
                    // The error text is HTML-encoded before being wrapped, so any markup in the
                    // message is displayed as text.
                    String mtext = StringResources.Get(1016) + WebUtility.HtmlEncode(CompanyInfo.Error) + StringResources.Get(1028)
                        ;
                    browser.DocumentText = StringResources.Get(1042)
                        + style + StringResources.Get(1190)
                        + mtext + StringResources.Get(1220)
                        ;
                    // Only button1 stays visible, so the dialog can end here only as Cancel with
                    // both flags false.
                    button2.Visible = false;
                    button3.Visible = false;
                }
            } else {
                // An Alapot of exactly zero selects one status marker and any other value selects
                // the other; it fills the third placeholder of the status row.
                String rendbenstr = CompanyInfo.Alapot == 0M ?  StringResources.Get(1248) : StringResources.Get(1238) ;
                String lablblform = StringResources.Get(1258);
                String templatetoken = StringResources.Get(1458);
                // Each row formats a label and a value; text fields are HTML-encoded, Lejarat uses
                // a format string from the resources, and Felhasznaltdb is inserted through its
                // ToString.
                String mtext = String.Format(templatetoken, StringResources.Get(1650)
                          , CompanyInfo.Lejarat.ToString(StringResources.Get(1712)))
                + String.Format(templatetoken, StringResources.Get(1736),  CompanyInfo.Felhasznaltdb.ToString()) 
                + String.Format(lablblform, StringResources.Get(1792)
                          , WebUtility.HtmlEncode(CompanyInfo.Allapotstring), rendbenstr)
    
                   + String.Format(templatetoken, StringResources.Get(1814)
                          , WebUtility.HtmlEncode(CompanyInfo.Nev))
                   + String.Format(templatetoken, StringResources.Get(1834)
                          , WebUtility.HtmlEncode(CompanyInfo.Rnev))
                   + String.Format(templatetoken, StringResources.Get(1860)
                          , WebUtility.HtmlEncode(CompanyInfo.Cim))
                   + String.Format(templatetoken, StringResources.Get(1874)
                          , WebUtility.HtmlEncode(CompanyInfo.Email))
                   + String.Format(templatetoken, StringResources.Get(1892)
                          , WebUtility.HtmlEncode(CompanyInfo.Cegjegyzekszam));
                browser.DocumentText = StringResources.Get(1042)
                    + style + StringResources.Get(1190)
                    + mtext + StringResources.Get(1220)
                    ;
                // Visibility follows the flags left by the service; Dijbekerokell is read here
                // before it is cleared below.
                button2.Visible = CompanyInfo.Atadkell;
                button3.Visible = CompanyInfo.Dijbekerokell;
            }
            // From here Dijbekerokell reports the user's request, not the service's offer, so a
            // dialog closed without a button is not taken as a fee-notice request.
            CompanyInfo.Dijbekerokell = false;
        }
        /// <summary>
        /// Fee-notice request: returns Cancel but leaves Atad unchanged, so the caller tells it
        /// apart from button1 only by Dijbekerokell being true.
        /// </summary>
        private void button3_Click(object sender, EventArgs e) {
            CompanyInfo.Dijbekerokell = true;
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        /// <summary>
        /// Disposes the designer container only if it was created, then lets the base form release
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Docks the browser across the top and places the three buttons in a row beneath it,
        /// attaching the Load handler last.
        /// </summary>
        private void InitializeComponent() {
            this.browser = new WebBrowser();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.SuspendLayout();
            this.browser.Dock = DockStyle.Top;
            this.browser.Location = new System.Drawing.Point(0, 0);
            this.browser.MinimumSize = new System.Drawing.Size(20, 20);
            this.browser.Name = StringResources.Get(1928);
            this.browser.Size = new System.Drawing.Size(658, 250);
            this.browser.TabIndex = 0;
            this.button1.Location = new System.Drawing.Point(566, 278);
            this.button1.Name = StringResources.Get(1938);
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = StringResources.Get(1956);
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button2.Location = new System.Drawing.Point(477, 278);
            this.button2.Name = StringResources.Get(1970);
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = StringResources.Get(1988);
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button3.Location = new System.Drawing.Point(318, 278);
            this.button3.Name = StringResources.Get(2004);
            this.button3.Size = new System.Drawing.Size(143, 23);
            this.button3.TabIndex = 3;
            this.button3.Text = StringResources.Get(2022);
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 316);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.browser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = StringResources.Get(2044);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringResources.Get(2044);
            this.Load += new System.EventHandler(this.CeginfoForm_Load);
            this.ResumeLayout(false);
        }
    }
}
