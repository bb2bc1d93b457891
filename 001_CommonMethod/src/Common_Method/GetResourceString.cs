namespace Common_Method
{
    using System.Text;
    using System.Globalization;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// Responsible for the resource related function
    /// 用来取得资源内的字符串
    /// </summary>
    public class GetResourceString
    {
        private static ResourceManager res_man;    //To hold our ResourceManager object
        private static CultureInfo culture;                  //To hold our CultureInfo object

        /// <summary>
        /// Load the resource in order to be able to use Get
        /// </summary>
        /// <param name="baseName"></param>
        /// <param name="assembly"></param>
        public static void Set(string baseName, System.Reflection.Assembly assembly)
        {
            res_man = new ResourceManager(baseName, assembly);
        }

        /// <summary>
        /// Set the culture used to look up the strings
        /// </summary>
        /// <param name="language"></param>
        public static void Set(string language)
        {
            if (string.IsNullOrEmpty(language))
            {
                language = CultureInfo.InstalledUICulture.Name;
            }
            culture = CultureInfo.CreateSpecificCulture(language);
        }

        /// <summary>
        /// Get a resource manager
        /// </summary>
        /// <param name="baseName"></param>
        /// <param name="assembly"></param>
        public static ResourceManager GetResourceManager(string baseName, System.Reflection.Assembly assembly)
        {
            return new ResourceManager(baseName, assembly);
        }

        /// <summary>
        /// Return the resource string for the key
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GetString(string str)
        {
            return res_man.GetString(str, culture);
        }

        /// <summary>
        /// Return the resource string for the key from the given resource manager
        /// </summary>
        /// <param name="resManager"></param>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GetString(ResourceManager resManager, string str)
        {
            return resManager.GetString(str, culture);
        }

        /// <summary>
        /// Return the combox item in resource
        /// </summary>
        public static string GetComboBoxItemsString(ResourceManager resManager, string comboBoxName, int index)
        {

            return resManager.GetString(comboBoxName + ".Items" + (index == 0 ? "" : index.ToString(CultureInfo.InvariantCulture)), culture);
        }

        /// <summary>
        /// Load the combox items for the culture
        /// </summary>
        /// <param name="comboBoxList"></param>
        /// <param name="resManager"></param>
        public static void ApplyComboBox(ComboBox[] comboBoxList, ResourceManager resManager)
        {
            foreach (ComboBox cb in comboBoxList)
            {
                int count = cb.Items.Count;
                cb.Items.Clear();
                for (int index = 0; index < count; index++)
                {
                    cb.Items.Add(GetComboBoxItemsString(resManager,cb.Name, index));
                }
            }
        }

        /// <summary>
        /// Load the tool strip combox based on culture
        /// </summary>
        /// <param name="comboBoxList"></param>
        /// <param name="resManager"></param>
        public static void ApplyToolStripComboBox(ToolStripComboBox[] comboBoxList, ResourceManager resManager)
        {
            foreach (ToolStripComboBox cb in comboBoxList)
            {
                int count = cb.Items.Count;
                cb.Items.Clear();
                for (int index = 0; index < count; index++)
                {
                    cb.Items.Add(GetComboBoxItemsString(resManager,cb.Name, index));
                }
            }
        }

    }
}
