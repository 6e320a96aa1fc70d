/*
 * Stand-in for the SunnyUI control library (namespace Sunny.UI), which no NuGet feed here serves.
 * Each control is the plain Windows Forms control it builds on, adding nothing, and BaseConfig
 * hands out one shared configuration object made with its defaults.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form { }

    public class UITabControl : TabControl { }

    public class UITextBox : TextBox { }

    public class UILabel : Label { }

    public class UISymbolButton : Button { }

    public class UICheckBox : CheckBox { }

    public class UIComboBox : ComboBox { }

    public class BaseConfig<TConfig> where TConfig : BaseConfig<TConfig>, new()
    {
        private static TConfig current;

        /// <summary>
        /// The one shared instance, made with its defaults on first use.
        /// </summary>
        public static TConfig Current => current ??= new TConfig();
    }
}
