// Stand-in for the host's theme colours: the fixed colour of each themed element.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Quaretix.InShop.Designer.GUI.Components
{
    public enum ColorElement
    {
        OrderStateBackgroundDarkBlue, OrderStateBackgroundGrey, OrderStateBackgroundGreen, OrderStateBackgroundOrange, OrderStateBackgroundPink,
        OrderStateBackgroundViolet, OrderStateBackgroundRed, OrderStateBackgroundYellow, OrderStateBackgroundGreenYellow
    }

    public class ColorElementData
    {
        public ColorElementData(Color first) { FirstColor = first; }
        public Color FirstColor { get; private set; }
    }

    public static class ThemeColorManager
    {
        private static readonly Dictionary<ColorElement, Color> colors = new Dictionary<ColorElement, Color>
        {
            { ColorElement.OrderStateBackgroundDarkBlue, Color.FromArgb(214, 224, 245) },
            { ColorElement.OrderStateBackgroundGrey, Color.FromArgb(235, 235, 235) },
            { ColorElement.OrderStateBackgroundGreen, Color.FromArgb(218, 242, 218) },
            { ColorElement.OrderStateBackgroundOrange, Color.FromArgb(253, 230, 204) },
            { ColorElement.OrderStateBackgroundPink, Color.FromArgb(250, 222, 236) },
            { ColorElement.OrderStateBackgroundViolet, Color.FromArgb(232, 222, 248) },
            { ColorElement.OrderStateBackgroundRed, Color.FromArgb(250, 214, 214) },
            { ColorElement.OrderStateBackgroundYellow, Color.FromArgb(252, 248, 208) },
            { ColorElement.OrderStateBackgroundGreenYellow, Color.FromArgb(234, 246, 204) },
        };

        public static ColorElementData GetColorElementData(ColorElement element)
        {
            return new ColorElementData(colors[element]);
        }

        /// <summary>The stand-in has one theme, the system colours, so forms keep their own.</summary>
        public static void ThemeForm(Control control) { }
    }
}
