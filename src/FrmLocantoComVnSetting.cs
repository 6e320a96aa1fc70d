/*
 * A settings form that shows the values of the shared Session.Cfg and writes some of them back as
 * the user edits. On Load, SetCfg fills the controls from the config, then SdhInit is set and
 * SetFilterPhoneInitial runs once. From then on, edits to the phone format or the phone-prefix
 * text rebuild a preview label. The phone format, the checkbox and the cleaned prefix text are
 * copied into Session.Cfg straight away. Reset fills the same controls from a fresh AppSettings.
 * TranslateForm sets the visible captions from the current language strings.
 */
using Mapster;
using Sunny.UI;
using Serenity;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Obsalin;
namespace Obsalin
{
    public partial class FrmLocantoComVnSetting : UIEditForm
    {
        /// <summary>
        /// Shared session passed in by the caller; its Cfg is edited in place rather than copied.
        /// </summary>
        private AppSession Session;

        /// <summary>
        /// Stays false until Load has filled every control, so change events raised while SetCfg is
        /// still running don't build the preview from half-loaded fields.
        /// </summary>
        private bool SdhInit = false;

        private System.ComponentModel.IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel LblDash1;
        private UITextBox IntervalListMax;
        private UILabel LblDash2;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel LblDash3;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmLocantoComVnSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;

            TabOptions.BackColor =this.BackColor;
            TabFilters.BackColor = this.BackColor;
            App.TranslateForms.Add(this);
            // Called here so the captions are already translated before the form is first shown.
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selection goes into the live config at once, with no separate save step; this
            // also runs when SetCfg changes the selection.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmLocantoComVnSetting_Load(object sender, EventArgs e)
        {
            // The order matters: controls are filled first, then the guard is lifted, then the
            // preview is built once from the complete values.
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Session.Cfg is not replaced here; only the fields whose change handlers write back
            // are affected.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // The box is cleared first, so an empty stored password leaves it blank instead of
            // keeping the previous text.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // If the stored format is not in the list, the index found is -1 and no entry is
            // selected.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            // The stored password is kept encrypted and is decrypted only when there is something
            // to decrypt.
            if (!String.IsNullOrEmpty(cfg.Password)) Password.Text = cfg.Password.DecryptRSA("".SERT(105102175));
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            // The language strings are read once from the current language config and used for
            // every caption below.
            CT lg = BaseConfig<CT>.Current;
            Text = lg.Options;
            TabOptions.Text = lg.Options;
            TabFilters.Text = lg.Filters;
            LblLogin.Text = lg.Login;
            LblUsername.Text = lg.Username;
            LblPassword.Text = lg.Password;
            LblOptions.Text = lg.Options;
            IsSaveOnlyHasPhone.Text = lg.IsSaveOnlyHasPhone;
            LblInterval.Text = lg.Interval;
            LblIntervalList.Text = lg.GetList;
            LblIntervalNextPage.Text = lg.NextPage;
            LblIntervalDetail.Text = lg.GetDetail;
            LblSecond1.Text = lg.Seconds;
            LblSecond2.Text = lg.Seconds;
            LblSecond3.Text = lg.Seconds;
            LblFilterUrls.Text = lg.FilterBlockedUrls;
            BtnReset.Text = lg.ResetDefault;

        }
        /// <summary>
        /// The prefix text is cleaned, stored in the config and turned into a preview. A fragment
        /// is taken from the chosen phone format, and each separated prefix entry becomes that
        /// fragment, the entry and fixed trailing text. The results are joined into one line. For
        /// example, two entries give two codes with one separator between them.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string str = "꣌ꇟ꣜꣌꣌ꆥ꟭ꆦꆌꄭ".SERT(1857677071);
            try
            {
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("ꅟ".SERT(1891934584), "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                // If either field is empty, the default text set above is kept as the preview.
                if (!String.IsNullOrEmpty(PhoneFormat.Text) && !String.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    string s = StringHelper.GetBetween(PhoneFormat.Text, "跭".SERT(854035909), "\uE7DF".SERT(1500637174));
                    if (!String.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        string[] parts = FilterPhoneInitial.Text.Split("鉚".SERT(1175425633), StringSplitOptions.None);
                        List<string> codes = new List<string>();
                        foreach (string p in parts) codes.Add(s + p + "墩墩".SERT(469260497));
                        str = String.Join("Ꞇ꞊".SERT(2141169578), codes);
                    }
                }
            }
            catch (Exception ex)
            {
                App.Debug("논┘놣놝 ".SERT(275496492) + ex.Message, "풮풙풙풄풙".SERT(1739052267));
            }

            // This runs on every path, including after an exception, so the label is always
            // refreshed.
            FilterPhoneInitialInfo.Text = str + "\uED36\uED38".SERT(1134488856) + BaseConfig<CT>.Current.PhoneInitial;
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
