using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmLocantoComVnSetting
    {
        private void InitializeComponent()
        {
            Tab1 = new UITabControl();
            TabOptions = new TabPage();
            TabFilters = new TabPage();
            LblLogin = new UILabel();
            LblUsername = new UILabel();
            Username = new UITextBox();
            LblPassword = new UILabel();
            Password = new UITextBox();
            LblOptions = new UILabel();
            IsSaveOnlyHasPhone = new UICheckBox();
            LblPhoneFormat = new UILabel();
            PhoneFormat = new UIComboBox();
            LblFilterPhoneInitial = new UILabel();
            FilterPhoneInitial = new UITextBox();
            FilterPhoneInitialInfo = new UILabel();
            LblInterval = new UILabel();
            LblIntervalList = new UILabel();
            IntervalListMin = new UITextBox();
            LblDash1 = new UILabel();
            IntervalListMax = new UITextBox();
            LblSecond1 = new UILabel();
            LblIntervalNextPage = new UILabel();
            IntervalNextPageMin = new UITextBox();
            LblDash2 = new UILabel();
            IntervalNextPageMax = new UITextBox();
            LblSecond2 = new UILabel();
            LblIntervalDetail = new UILabel();
            IntervalDetailMin = new UITextBox();
            LblDash3 = new UILabel();
            IntervalDetailMax = new UITextBox();
            LblSecond3 = new UILabel();
            BtnReset = new UISymbolButton();
            LblFilterUrls = new UILabel();
            FilterUrls = new UITextBox();
            Tab1.SuspendLayout();
            TabOptions.SuspendLayout();
            TabFilters.SuspendLayout();
            SuspendLayout();

            Tab1.Name = nameof(Tab1);
            Tab1.Dock = DockStyle.Fill;
            Tab1.TabPages.Add(TabOptions);
            Tab1.TabPages.Add(TabFilters);
            TabOptions.Name = nameof(TabOptions);
            TabFilters.Name = nameof(TabFilters);

            Place(TabOptions, LblLogin, nameof(LblLogin), 15, 12, 400);
            Place(TabOptions, LblUsername, nameof(LblUsername), 30, 42, 120);
            Place(TabOptions, Username, nameof(Username), 160, 40, 220);
            Place(TabOptions, LblPassword, nameof(LblPassword), 30, 72, 120);
            Place(TabOptions, Password, nameof(Password), 160, 70, 220);
            Password.UseSystemPasswordChar = true;
            Place(TabOptions, LblOptions, nameof(LblOptions), 15, 108, 400);
            Place(TabOptions, IsSaveOnlyHasPhone, nameof(IsSaveOnlyHasPhone), 30, 136, 400);
            Place(TabOptions, LblPhoneFormat, nameof(LblPhoneFormat), 30, 168, 120);
            LblPhoneFormat.Text = "Phone format";
            Place(TabOptions, PhoneFormat, nameof(PhoneFormat), 160, 166, 220);
            PhoneFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            PhoneFormat.Items.AddRange(new object[] { "(+84) 912 345 678", "+84 912 345 678", "0912 345 678" });
            Place(TabOptions, LblFilterPhoneInitial, nameof(LblFilterPhoneInitial), 30, 198, 120);
            LblFilterPhoneInitial.Text = "Phone prefixes";
            Place(TabOptions, FilterPhoneInitial, nameof(FilterPhoneInitial), 160, 196, 220);
            Place(TabOptions, FilterPhoneInitialInfo, nameof(FilterPhoneInitialInfo), 160, 224, 330);
            FilterPhoneInitialInfo.AutoSize = true;
            Place(TabOptions, LblInterval, nameof(LblInterval), 15, 258, 400);
            PlaceInterval(288, LblIntervalList, nameof(LblIntervalList), IntervalListMin, nameof(IntervalListMin),
                LblDash1, nameof(LblDash1), IntervalListMax, nameof(IntervalListMax), LblSecond1, nameof(LblSecond1));
            PlaceInterval(318, LblIntervalNextPage, nameof(LblIntervalNextPage), IntervalNextPageMin, nameof(IntervalNextPageMin),
                LblDash2, nameof(LblDash2), IntervalNextPageMax, nameof(IntervalNextPageMax), LblSecond2, nameof(LblSecond2));
            PlaceInterval(348, LblIntervalDetail, nameof(LblIntervalDetail), IntervalDetailMin, nameof(IntervalDetailMin),
                LblDash3, nameof(LblDash3), IntervalDetailMax, nameof(IntervalDetailMax), LblSecond3, nameof(LblSecond3));
            Place(TabOptions, BtnReset, nameof(BtnReset), 30, 390, 160);
            BtnReset.Height = 30;

            Place(TabFilters, LblFilterUrls, nameof(LblFilterUrls), 15, 12, 400);
            Place(TabFilters, FilterUrls, nameof(FilterUrls), 15, 40, 470);
            FilterUrls.Multiline = true;
            FilterUrls.ScrollBars = ScrollBars.Vertical;
            FilterUrls.Height = 360;

            Name = nameof(FrmLocantoComVnSetting);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(520, 470);
            Controls.Add(Tab1);
            Load += FrmLocantoComVnSetting_Load;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            BtnReset.Click += BtnReset_Click;
            TabFilters.ResumeLayout(false);
            TabOptions.ResumeLayout(false);
            Tab1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private static void Place(Control parent, Control control, string name, int x, int y, int width)
        {
            control.Name = name;
            control.Location = new Point(x, y);
            control.Width = width;
            parent.Controls.Add(control);
        }

        /// <summary>
        /// One interval row: its label, the minimum, a dash, the maximum and the unit.
        /// </summary>
        private void PlaceInterval(int y, Control label, string labelName, Control min, string minName,
            Control dash, string dashName, Control max, string maxName, Control unit, string unitName)
        {
            Place(TabOptions, label, labelName, 30, y + 2, 120);
            Place(TabOptions, min, minName, 160, y, 50);
            Place(TabOptions, dash, dashName, 215, y + 2, 15);
            dash.Text = "-";
            Place(TabOptions, max, maxName, 235, y, 50);
            Place(TabOptions, unit, unitName, 295, y + 2, 100);
        }
    }
}
