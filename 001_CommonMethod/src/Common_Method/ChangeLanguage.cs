/*
 * Switches the current thread's UI culture, then re-applies localized resources to every control
 * inside a form or user control. Apply sets the culture and builds one ComponentResourceManager
 * from the container's runtime type. It hands each direct child to ApplyControlResource, which
 * recurses down the control tree. Menu, tool strip and context-menu items go to
 * ApplyToolStripResource, which recurses through drop-down items. The container itself is not
 * given resources; only its contained controls and items are.
 */
namespace Common_Method
{
    using System.ComponentModel;
    using System.Threading;
    using System.Windows.Forms;
    using System.Globalization;

    /// <summary>
    /// 切换语言
    /// </summary>
    public class ChangeLanguage
    {
        #region 切换为系统默认语言

        /// <summary>
        /// Reports the culture the operating system was installed with, not the thread culture that
        /// Apply changes.
        /// </summary>
        public static string InstalledUICulture
        {
            get
            {
                return CultureInfo.InstalledUICulture.Name;
            }
        }

        /// <summary>
        /// 切换为系统默认语言
        /// </summary>
        /// <param name="form"></param>
        public void SystemDefault(Form form)
        {
            // Same as calling Apply with the installed UI culture name, so it undoes an earlier
            // switch to another language.
            Apply(form, CultureInfo.InstalledUICulture.Name);
        }

        public void SystemDefault(UserControl form)
        {
            Apply(form, CultureInfo.InstalledUICulture.Name);
        }

        #endregion

        /// <summary>
        /// Applies the appropriate name and language
        /// </summary>
        /// <param name="form"></param>
        /// <param name="language"></param>
        public void Apply(ContainerControl form, string language)
        {
            // A null container returns before the thread culture is touched, so nothing changes.
            if (null == form) return;

            //Apply the language to the CurrentUICulture
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);

            // All nested controls share this one manager, so every lookup reads the container
            // type's resources, keyed by each control's Name.
            System.ComponentModel.ComponentResourceManager rm = new System.ComponentModel.ComponentResourceManager(form.GetType());

            // Apply resource to all controlles of this container(e.g. main form)
            foreach(Control ctl in form.Controls)
            {
                // Only children are walked here, so the form's own caption is not reloaded.
                ApplyControlResource(ctl, rm);
            }

        }

        // 为了能够设置自定义控件内部的语言，循环使用下面的方法
        private void ApplyControlResource(Control control, ComponentResourceManager rm)
        {
                //Apply resource to the main form/control
                rm.ApplyResources(control, control.Name);

                // A control's context menu is handled apart from the type checks below, so it is
                // relabeled whatever kind of control owns it.
                if (null != control.ContextMenuStrip)
                {
                    // Handle context menu of the form
                    foreach (object item in control.ContextMenuStrip.Items)
                    {
                        ToolStripItem toolStripItem = (ToolStripItem)item;
                        ApplyToolStripResource(toolStripItem, rm);
                    }
                }

                // handle menu strip
                if (control is MenuStrip)
                {

                    // MenuStrip derives from ToolStrip, so this test must come before the
                    // ToolStrip branch.
                    MenuStrip menuStrip = (MenuStrip)control;

                    foreach (object item in menuStrip.Items)
                    {
                        ToolStripItem toolStripItem = (ToolStripItem)item;
                        ApplyToolStripResource(toolStripItem, rm);
                    }
                }
                // handle tool strip
                else if (control is ToolStrip)
                {
                    ToolStrip toolStrip = (ToolStrip)control;

                    foreach (ToolStripItem item in toolStrip.Items)
                        ApplyToolStripResource(item, rm);
                }
                // handle context menu strip.
                else if (control is ContextMenuStrip)
                {
                    ContextMenuStrip menuStrip = (ContextMenuStrip)control;

                    foreach (object item in menuStrip.Items)
                    {
                        ToolStripItem toolStripItem = (ToolStripItem)item;
                        ApplyToolStripResource(toolStripItem, rm);
                    }
                }
                else if (control.Controls.Count > 0)
                {
                    // Child controls are recursed into only when the control is not a strip; strip
                    // contents are handled through their Items instead.
                    foreach (Control ctl in control.Controls)
                    {
                        ApplyControlResource(ctl, rm);
                    }
                }
           
        }


        private void ApplyToolStripResource(ToolStripItem toolStripItem, ComponentResourceManager rm)
        {
            // Resources are looked up under the item's Name, so an item without a name gets no
            // localized values.
            rm.ApplyResources(toolStripItem, toolStripItem.Name);

            if (toolStripItem is ToolStripMenuItem)
            {
                ToolStripMenuItem menuStripItem = (ToolStripMenuItem)toolStripItem;

                // Also handle the DropDownItems collection
                foreach (ToolStripItem item in menuStripItem.DropDownItems)
                    ApplyToolStripResource(item, rm);
            }
        }
    }
}
