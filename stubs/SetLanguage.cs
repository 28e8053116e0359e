// Stand-in for Liang.LanguageLibrary, the outside library that switches a form's language:
// SetLang sets the UI culture, then re-applies that form type's resources to the form and to each
// of its controls by name.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Liang.LanguageLibrary
{
    public static class SetLanguage
    {
        public static void SetLang(string lang, Form form, Type formType)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
            ComponentResourceManager resources = new ComponentResourceManager(formType);
            resources.ApplyResources(form, "$this");
            Apply(resources, form.Controls);
        }

        private static void Apply(ComponentResourceManager resources, Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                resources.ApplyResources(control, control.Name);
                Apply(resources, control.Controls);
            }
        }
    }
}
