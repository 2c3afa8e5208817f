using System.Windows.Media;

namespace LANNERIX.Dratara.Framework.Helper
{
    public static class GeneralHelper
    {
        /// <summary>
        /// The first visual below parent of type T, depth first.
        /// </summary>
        public static T GetVisualChild<T>(Visual parent) where T : Visual
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                Visual child = (Visual)VisualTreeHelper.GetChild(parent, i);
                T found = child as T ?? GetVisualChild<T>(child);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
