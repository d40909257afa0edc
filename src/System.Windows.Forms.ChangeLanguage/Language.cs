/*
 * Reapplies a form's designer resources (.resx) for another culture while the form is open. Apply
 * walks the form's class chain up to, but not including, Form. It pushes each class on a stack, so
 * the most basic class is popped first and the form's own class last. Each class that has embedded
 * resources is applied to every control, recursively. Values from a derived class therefore
 * override those a base class set.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace System.Windows.Forms.ChangeLanguage
{
    /// <summary>
    /// 切換語系: 依指定的文化重新套用表單的資源 (.resx)
    /// </summary>
    public static class Language
    {
        public static void Apply(Form form, string cultureName)
        {
            CultureInfo culture = new CultureInfo(cultureName);
            // 由基底表單到表單本身, 各自有資源的類別逐一套用 (例如 fmBaseData 的工具列)
            System.Collections.Generic.Stack<Type> types = new System.Collections.Generic.Stack<Type>();
            for (Type type = form.GetType(); type != typeof(Form) && type != null; type = type.BaseType) types.Push(type);
            foreach (Type type in types)
            {
                // Classes without their own embedded .resources stream, such as a derived form
                // with no localized properties, are skipped.
                if (type.Assembly.GetManifestResourceInfo(type.FullName + ".resources") == null)
                {
                    continue;
                }
                ComponentResourceManager resources = new ComponentResourceManager(type);
                // "$this" is the designer key for the form's own properties. It is applied only
                // from the form's own class.
                if (type == form.GetType())
                {
                    resources.ApplyResources(form, "$this", culture);
                }
                Apply(form.Controls, resources, culture);
            }
        }

        private static void Apply(Control.ControlCollection controls, ComponentResourceManager resources, CultureInfo culture)
        {
            foreach (Control control in controls)
            {
                // Properties with no entry under this control's name are left as they are.
                resources.ApplyResources(control, control.Name, culture);
                ToolStrip toolStrip = control as ToolStrip;
                if (toolStrip != null)
                {
                    // ToolStrip items are not controls, so only the strip's top-level Items are
                    // applied here. Nested drop-down items are not visited.
                    foreach (ToolStripItem item in toolStrip.Items)
                    {
                        resources.ApplyResources(item, item.Name, culture);
                    }
                }
                Apply(control.Controls, resources, culture);
            }
        }
    }
}
