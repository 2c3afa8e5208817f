/*
 * Describes one submenu entry with its text, module, class name, sort position and icon file name,
 * and builds the entry's icon image on demand from a resource in the layout assembly.
 */
using System;

namespace LANNERIX.Dratara.Framework.Security
{
    public class MenuSubMenuItem
    {
        private int subMenuItemID;
        private string menuItemText;
        private string moduleName;
        private string moduleClassName;
        private int sortOrder;
        private string iconItemName;

        public int SubMenuItemID
        {
            get { return subMenuItemID; }
            set { subMenuItemID = value; }
        }
        public string MenuItemText
        {
            get { return menuItemText; }
            set { menuItemText = value; }
        }
        public string ModuleName
        {
            get { return moduleName; }
            set { moduleName = value; }
        }
        public string ModuleClassName
        {
            get { return moduleClassName; }
            set { moduleClassName = value; }
        }
        public int SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; }
        }
        public string IconItemName
        {
            get { return iconItemName; }
            set { iconItemName = value; }
        }

        /// <summary>
        /// Calls GetSubMenuIcon on every read, so each binding gets a separate image.
        /// </summary>
        public System.Windows.Media.Imaging.BitmapImage SubMenuIcon
        {
            get { return GetSubMenuIcon(); }
        }
        /// <summary>
        /// Each call creates a new image, setting its properties between BeginInit and EndInit.
        /// DecodePixelWidth 42 decodes the bitmap 42 pixels wide, with the height scaled to keep
        /// the aspect ratio. An IconItemName of "save.png" yields the relative URI
        /// /LANNERIX.Dratara.Framework.Layout;component/Resources/save.png.
        /// </summary>
        public System.Windows.Media.Imaging.BitmapImage GetSubMenuIcon()
        {
            var img = new System.Windows.Media.Imaging.BitmapImage();
            img.BeginInit();
            img.DecodePixelWidth = 42;
            img.UriSource = new Uri("/LANNERIX.Dratara.Framework.Layout;component/Resources/" + IconItemName
                , UriKind.Relative);
            img.EndInit();
            return (img);
        }
    }
}
