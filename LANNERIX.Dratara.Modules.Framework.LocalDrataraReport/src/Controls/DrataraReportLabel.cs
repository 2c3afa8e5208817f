namespace LANNERIX.Dratara.Modules.Framework.LocalDrataraReport.Controls
{
    #region

    using System.Windows;
    using System.Windows.Controls;

    using LANNERIX.Dratara.Framework.Helper;

    #endregion

    /// <summary>
    /// Class for creating the local dratara report dynamic labels.
    /// </summary>
    internal class DrataraReportLabel : Label
    {
        /// <summary>
        /// Constructor for dynamic reports
        /// </summary>
        /// <param name="labelName">
        /// label name(Content).
        /// </param>
        /// <param name="labelMargins">
        /// label margins.
        /// </param>
        /// <param name="labelWidth">
        /// label width.
        /// </param>
        /// <param name="labelHight">
        /// label hight.
        /// </param>
        public DrataraReportLabel(string labelName, Thickness labelMargins, int labelWidth, int labelHight)
        {
            // The same string serves as the WPF element name and as the translation key. It must
            // therefore be a valid element name, or assigning Name throws.
            this.Name = labelName;
            this.Width = labelWidth;
            this.Height = labelHight;
            this.Margin = labelMargins;
            // Left and top alignment make Margin act as an offset from the container's top-left
            // corner, which places each label exactly.
            this.HorizontalAlignment = HorizontalAlignment.Left;
            this.VerticalAlignment = VerticalAlignment.Top;
            // The label shows whatever text P2Translator returns for the key.
            this.Content = P2Translator.GetResource(labelName);
        }
    }
}
