using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        /// <summary>
        /// Every form that translates its texts adds itself here when it is made.
        /// </summary>
        public static List<Form> TranslateForms { get; } = new List<Form>();

        /// <summary>
        /// Writes the message under its category to the trace log.
        /// </summary>
        public static void Debug(string message, string category)
        {
            Trace.WriteLine(message, category);
        }
    }
}
