/*
 * Widens a combo box's drop-down list so its longest item text fits, measuring each item's text
 * with the box's own font; the width only ever grows and never shrinks.
 */
using System;
using System.Windows.Forms;

namespace RemoteOperation.SampleApp.CSharp.Utility
{
    static class ComboBoxOperator
    {
        /// <summary>
        /// Updates the drop down width.
        /// </summary>
        /// <param name="comboBox"> The target ComboBox object </param>
        public static void UpdateDropDownWidth(ComboBox comboBox)
        {
            using (var graphics = comboBox.CreateGraphics())
            {
                float maxTextLen = 0;
                foreach (var item in comboBox.Items)
                {
                    var lineSize = TextRenderer.MeasureText(
                        graphics, item.ToString(), comboBox.Font);
                    // Widths are in pixels. An empty Items list leaves the maximum at zero, which
                    // never exceeds the current width, so nothing changes.
                    maxTextLen = Math.Max(maxTextLen, lineSize.Width);
                }

                var newItemWidth = Convert.ToInt32(maxTextLen);
                if (comboBox.DropDownWidth < newItemWidth)
                {
                    comboBox.DropDownWidth = newItemWidth;
                }
            }            
        }
    }
}
