/*
 * Builds one HTML page that shows an order as a single table. The table holds header rows,
 * products, component groups, components, properties and applied discounts, with colors and
 * heights taken from system colors. BeginRender starts a StringBuilder. On the first call per
 * instance it writes gradient images and icons into the designer temp folder and builds a
 * stylesheet, then caches the stylesheet as text. Each Add method appends one table row to the
 * builder. EndRender closes the markup, stores it in InnerHTML and drops the builder. Rows follow
 * an eight-column grid, widened by dynamic parameter cells, and colspans keep shorter rows aligned
 * with it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Globalization;
using System.Net;
using static Quaretix.InShop.Designer.Modules.Orders.Orders;

namespace Quaretix.InShop.Designer.Modules.Orders
{
    /// <summary>
    /// Holds one render in progress at a time in sb. One instance can serve several renders, but
    /// images, icons and the stylesheet are prepared only on its first BeginRender.
    /// </summary>
    public class OrderedProductsHTMLRenderer
    {
        /// <summary>
        /// Header cells use a vertical gradient from headerColor at the top to headerGradientColor
        /// at the bottom. headerColor is also the CSS background color beneath the image.
        /// </summary>
        private Color headerColor = SystemColors.ControlLightLight;
        private Color headerGradientColor = SystemColors.ControlLight;
        private Color headerFontColor = SystemColors.ControlText;

        /// <summary>
        /// Product cells use a horizontal gradient from productColor at the left edge to
        /// productGradientColor. productGradientColor is also the plain background of every
        /// product-row cell.
        /// </summary>
        private Color productColor = System.Windows.Forms.ControlPaint.LightLight(SystemColors.ControlLight);
        private Color productGradientColor = SystemColors.ControlLightLight;
        /// <summary>
        /// The removed-row pair feeds both the removed gradient image and the .removed CSS rule,
        /// which also strikes the text through.
        /// </summary>
        private Color removedProductColor = System.Windows.Forms.ControlPaint.LightLight(Color.LightCoral);
        private Color removedProductGradientColor = Color.LightCoral;
        private Color removedProductFontColor = Color.DarkRed;

        /// <summary>
        /// The .added CSS rule takes addedProductGradientColor as its background and
        /// addedProductFontColor as its text color.
        /// </summary>
        private Color addedProductColor = Color.CornflowerBlue;
        private Color addedProductGradientColor= Color.Azure ;
        private Color addedProductFontColor = Color.DarkBlue;



        private Color productFontColor = SystemColors.ControlText;
        /// <summary>
        /// Link hover color, derived as a lighter shade of the system highlight color; it goes into
        /// the a:hover rule.
        /// </summary>
        private Color productHoverFontColor = System.Windows.Forms.ControlPaint.Light(SystemColors.Highlight);

        /// <summary>
        /// FromArgb(255, 245, 245) becomes FFF5F5 through ColorToHexaColor, which is a light tint
        /// behind component group names. The font color is also written inline by
        /// AddComponentGroup.
        /// </summary>
        private Color componentGroupColor = Color.FromArgb(255, 245, 245);
        private Color componentGroupGradientColor = SystemColors.Window;
        private Color componentGroupFontColor = Color.Maroon;
        private Color componentFontColor = SystemColors.ControlText;
        private Color componentColor = SystemColors.Window;

        /// <summary>
        /// The property name and value font colors become the .property_table_name and
        /// .property_table_value rules. propertyColor is the background of the whole property cell.
        /// </summary>
        private Color propertyFontColor = Color.Navy;
        private Color propertyColor = Color.FromArgb(255, 255, 250);
        private Color propertyValueFontColor = Color.Blue;
        private Color propertyValueColor = SystemColors.Window;

        /// <summary>
        /// Every cell border in the stylesheet is drawn as 1px solid in this color.
        /// </summary>
        private Color gridLinesColor = SystemColors.ControlLight;

        /// <summary>
        /// Heights are in pixels and end up in the CSS height of the matching cell classes.
        /// headerHeight, productHeight and componentHeight also size the gradient bitmaps, so
        /// changing them produces new image files.
        /// </summary>
        private int headerHeight = 22;
        private int productHeight = 22;
        private int componentGroupHeight = 22;
        private int componentHeight = 22;

        /// <summary>
        /// The eight base columns are name, catalogue number, pieces, piece price, piece price with
        /// VAT, VAT rate, total and total with VAT. AddDynamicProductParameters raises this to 8
        /// plus the number of dynamic values, and AddProperty uses it as its colspan. BeginRender
        /// does not reset it, so a raised value carries into later renders on the same instance.
        /// </summary>
        private int columnCount = 8;

        /// <summary>
        /// Icon paths stay empty until PrepareGradientImages fills them. The Add methods check for
        /// an empty path before writing an img tag.
        /// </summary>
        private string productIconFileName = string.Empty;
        private string addedProductIconFileName = string.Empty;
        private string removedProductIconFileName = string.Empty;
        private string productGiftIconFileName = string.Empty;
        private string editOrderItemFileName = string.Empty;
        private string componentGroupIconFileName = string.Empty;
        private string componentIconFileName = string.Empty;
        private string propertyIconFileName = string.Empty;

        /// <summary>
        /// The builder is non-null only between BeginRender and EndRender. CreateHeader,
        /// CreateFooter and EndRender throw an explicit exception when it is null, while the Add
        /// methods fail with a NullReferenceException on their first Append.
        /// </summary>
        private StringBuilder sb;

        /// <summary>
        /// Set by EndRender and exposed through InnerHTML; it is null until the first EndRender
        /// completes.
        /// </summary>
        private string innerHTML;
        /// <summary>
        /// True after BeginRender. The first AddHeader call uses the top-bordered cell classes and
        /// clears it, so later header rows use the plain classes.
        /// </summary>
        private bool firstItem;
        /// <summary>
        /// Empty until the first BeginRender. It then holds the full head, stylesheet and opening
        /// table tag, and later renders copy it instead of rebuilding it.
        /// </summary>
        string header = string.Empty;
        /// <summary>
        /// Full paths of the generated gradient PNGs, assigned in PrepareGradientImages and written
        /// into the stylesheet as url() values.
        /// </summary>
        private string headerGradientFileName;
        private string productGradientFileName;
        private string removedProductGradientFileName;
        private string addedProductGradientFileName;
        private string componentGroupGradientFileName;
        /// <summary>
        /// Guards PrepareGradientImages so BeginRender runs it once per instance.
        /// </summary>
        bool iconsPrepared = false;


        /// <summary>
        /// HTML-encodes text so that ampersands, angle brackets and quotes in names cannot break
        /// the markup. It is applied to names, catalogue numbers, discount labels, property texts
        /// and hrefs, but not to prices, pieces or header captions, which are appended as given.
        /// </summary>
        private static string HtmlText(string value)
        {
            return WebUtility.HtmlEncode(value);
        }

        /// <summary>
        /// Returns six uppercase hex digits without a leading '#'; callers add the '#' where CSS
        /// needs it. For example, Color.FromArgb(255, 245, 245) gives "FFF5F5". The alpha channel
        /// is dropped.
        /// </summary>
        private string ColorToHexaColor(Color c)
        {
            return c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
        }

        /// <summary>
        /// Link prefix or template that getProductUrl builds product hrefs from. While it stays
        /// empty, a product link is just the catalogue number.
        /// </summary>
        string _Script = string.Empty;
        public string Script
        {
            get { return _Script; }
            set { _Script = value; }
        }

        /// <summary>
        /// Writes each gradient PNG and icon to the designer temp folder only when a file with that
        /// name is not already there, and records every path in the fields. Each gradient file name
        /// encodes both colors and the size, so changed settings produce a new file while identical
        /// settings reuse the existing one across instances and runs.
        /// </summary>
        public void PrepareGradientImages()
        {
            // Locking the instance serializes the check-then-save sequence when one renderer is
            // prepared from more than one thread.
            lock (this)
            {
                // The header image is 1 pixel wide and headerHeight tall. The 90-degree brush
                // makes the gradient run top to bottom, and the CSS repeat-x tiles it across the
                // cell width.
                Rectangle rNonHover = new Rectangle(0, 0, 1, headerHeight);
                // For example, colors FFFFFF and F0F0F0 at height 22 give the name
                // __$inshop_header_FFFFFF.F0F0F0.1.22.png.
                headerGradientFileName = Path.Combine(InstanceInfo.Infrastructure.DesignerPaths.Temp, string.Format("__$inshop_header_{0}.{1}.{2}.{3}.png", ColorToHexaColor(headerColor), ColorToHexaColor(headerGradientColor), rNonHover.Width, rNonHover.Height));
                if (!File.Exists(headerGradientFileName))
                {
                    using (Bitmap b = new Bitmap(rNonHover.Width, rNonHover.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
                    {
                        using (Graphics g = Graphics.FromImage(b))
                        {
                            using (System.Drawing.Drawing2D.LinearGradientBrush lgb = new System.Drawing.Drawing2D.LinearGradientBrush(rNonHover, headerColor, headerGradientColor, 90F))
                            {
                                g.FillRectangle(lgb, rNonHover);
                            }
                        }
                        // The directory is created just before Save because Bitmap.Save needs an
                        // existing folder.
                        if (!Directory.Exists(Path.GetDirectoryName(headerGradientFileName))) Directory.CreateDirectory(Path.GetDirectoryName(headerGradientFileName));
                        b.Save(headerGradientFileName);
                    }
                }

                // At 150 pixels wide by productHeight tall, the 0-degree brush runs left to right,
                // and repeat-y tiles it down the product name cell.
                rNonHover = new Rectangle(0, 0, 150, productHeight);
                productGradientFileName = Path.Combine(InstanceInfo.Infrastructure.DesignerPaths.Temp, string.Format("__$inshop_product_{0}.{1}.{2}.{3}.png", ColorToHexaColor(productColor), ColorToHexaColor(productGradientColor), rNonHover.Width, rNonHover.Height));
                if (!File.Exists(productGradientFileName))
                {
                    using (Bitmap b = new Bitmap(rNonHover.Width, rNonHover.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
                    {
                        using (Graphics g = Graphics.FromImage(b))
                        {
                            using (System.Drawing.Drawing2D.LinearGradientBrush lgb = new System.Drawing.Drawing2D.LinearGradientBrush(rNonHover, productColor, productGradientColor, 0.0F))
                            {
                                g.FillRectangle(lgb, rNonHover);
                            }
                        }
                        if (!Directory.Exists(Path.GetDirectoryName(productGradientFileName))) Directory.CreateDirectory(Path.GetDirectoryName(productGradientFileName));
                        b.Save(productGradientFileName);
                    }
                }


                // This reuses the 150 by productHeight rectangle from the product image, so a
                // removed row's gradient has the same size as a normal row's.
                removedProductGradientFileName = Path.Combine(InstanceInfo.Infrastructure.DesignerPaths.Temp, string.Format("__$inshop_removedproduct_{0}.{1}.{2}.{3}.png", ColorToHexaColor(removedProductColor), ColorToHexaColor(removedProductGradientColor), rNonHover.Width, rNonHover.Height));
                if (!File.Exists(removedProductGradientFileName))
                {
                    using (Bitmap b = new Bitmap(rNonHover.Width, rNonHover.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
                    {
                        using (Graphics g = Graphics.FromImage(b))
                        {
                            using (System.Drawing.Drawing2D.LinearGradientBrush lgb = new System.Drawing.Drawing2D.LinearGradientBrush(rNonHover, removedProductColor, removedProductGradientColor, 0.0F))
                            {
                                g.FillRectangle(lgb, rNonHover);
                            }
                        }
                        if (!Directory.Exists(Path.GetDirectoryName(removedProductGradientFileName))) Directory.CreateDirectory(Path.GetDirectoryName(removedProductGradientFileName));
                        b.Save(removedProductGradientFileName);
                    }
                }

                // The component group gradient is 350 wide and sized by componentHeight, not by
                // componentGroupHeight.
                rNonHover = new Rectangle(0, 0, 350, componentHeight);
                componentGroupGradientFileName = Path.Combine(InstanceInfo.Infrastructure.DesignerPaths.Temp, string.Format("__$inshop_component_group_{0}.{1}.{2}.{3}.png", ColorToHexaColor(componentGroupColor), ColorToHexaColor(componentGroupGradientColor), rNonHover.Width, rNonHover.Height));
                if (!File.Exists(componentGroupGradientFileName))
                {
                    using (Bitmap b = new Bitmap(rNonHover.Width, rNonHover.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
                    {
                        using (Graphics g = Graphics.FromImage(b))
                        {
                            using (System.Drawing.Drawing2D.LinearGradientBrush lgb = new System.Drawing.Drawing2D.LinearGradientBrush(rNonHover, componentGroupColor, componentGroupGradientColor, 0.0F))
                            {
                                g.FillRectangle(lgb, rNonHover);
                            }
                        }
                        if (!Directory.Exists(Path.GetDirectoryName(componentGroupGradientFileName))) Directory.CreateDirectory(Path.GetDirectoryName(componentGroupGradientFileName));
                        b.Save(componentGroupGradientFileName);
                    }
                }

                // Manifest resource names are this prefix followed by the icon's file name; the
                // case of each name must match the embedded resource.
                string resName = "Quaretix.InShop.Designer.Modules.Orders.Resources.OrderedProductsHTMLRendererResources.";

                // Product rows and component rows share one icon file, so both fields receive the
                // same path.
                productIconFileName = componentIconFileName = Path.Combine(InstanceInfo.Infrastructure.DesignerPaths.Temp, "__$inshop_icon_product.gif");
                if (!File.Exists(productIconFileName))
                {
                    if (!Directory.Exists(Path.GetDirectoryName(productIconFileName))) Directory.CreateDirectory(Path.GetDirectoryName(productIconFileName));
                    SaveImageFromResourceToFile(resName + "product.gif", productIconFileName);
                }

                // The remaining icons follow the same pattern: each one is copied from the
                // assembly only when its target file is missing, so a file already in the temp
                // folder is left as it is.
                addedProductIconFileName = Path.Combine(InstanceInfo.Infrastructure.DesignerPaths.Temp, "__$inshop_icon_addedproduct.png");
                if (!File.Exists(addedProductIconFileName))
                {
                    if (!Directory.Exists(Path.GetDirectoryName(addedProductIconFileName))) Directory.CreateDirectory(Path.GetDirectoryName(addedProductIconFileName));
                    SaveImageFromResourceToFile(resName + "addedproduct.png", addedProductIconFileName);
                }

                removedProductIconFileName = Path.Combine(InstanceInfo.Infrastructure.DesignerPaths.Temp, "__$inshop_icon_removedproduct.png");
                if (!File.Exists(removedProductIconFileName))
                {
                    if (!Directory.Exists(Path.GetDirectoryName(removedProductIconFileName))) Directory.CreateDirectory(Path.GetDirectoryName(removedProductIconFileName));
                    SaveImageFromResourceToFile(resName + "RemovedProduct.png", removedProductIconFileName);
                }

                editOrderItemFileName = Path.Combine(InstanceInfo.Infrastructure.DesignerPaths.Temp, "__$inshop_icon_editorderitem.png");
                if (!File.Exists(editOrderItemFileName))
                {
                    if (!Directory.Exists(Path.GetDirectoryName(editOrderItemFileName))) Directory.CreateDirectory(Path.GetDirectoryName(editOrderItemFileName));
                    SaveImageFromResourceToFile(resName + "editorderitem.png", editOrderItemFileName);
                }


                productGiftIconFileName = Path.Combine(InstanceInfo.Infrastructure.DesignerPaths.Temp, "__$inshop_icon_giftproduct.png");
                if (!File.Exists(productGiftIconFileName))
                {
                    if (!Directory.Exists(Path.GetDirectoryName(productGiftIconFileName))) Directory.CreateDirectory(Path.GetDirectoryName(productGiftIconFileName));
                    SaveImageFromResourceToFile(resName + "gift.png", productGiftIconFileName);
                }


                propertyIconFileName = Path.Combine(InstanceInfo.Infrastructure.DesignerPaths.Temp, "__$inshop_icon_property.gif");
                if (!File.Exists(propertyIconFileName))
                {
                    if (!Directory.Exists(Path.GetDirectoryName(propertyIconFileName))) Directory.CreateDirectory(Path.GetDirectoryName(propertyIconFileName));
                    SaveImageFromResourceToFile(resName + "property.gif", propertyIconFileName);
                }

                componentGroupIconFileName = Path.Combine(InstanceInfo.Infrastructure.DesignerPaths.Temp, "__$inshop_icon_componentgroup.gif");
                if (!File.Exists(componentGroupIconFileName))
                {
                    if (!Directory.Exists(Path.GetDirectoryName(componentGroupIconFileName))) Directory.CreateDirectory(Path.GetDirectoryName(componentGroupIconFileName));
                    SaveImageFromResourceToFile(resName + "component_group.gif", componentGroupIconFileName);
                }
            }
        }

        /// <summary>
        /// Copies one embedded resource byte for byte into a new file. FileMode.CreateNew throws an
        /// IOException if the file already exists, which is why every caller checks File.Exists
        /// first.
        /// </summary>
        private void SaveImageFromResourceToFile(string resourceName, string fileName)
        {
            Assembly asm = this.GetType().Assembly;
            using (Stream s = asm.GetManifestResourceStream(resourceName))
            {
                using (FileStream fs = new FileStream(fileName, FileMode.CreateNew))
                {
                    // The buffer is sized from the stream length, so the whole resource is held in
                    // memory before it is written out.
                    byte[] buffer = new byte[s.Length];
                    s.Read(buffer, 0, (int)s.Length);
                    fs.Write(buffer, 0, buffer.Length);
                }
            }
        }


        /// <summary>
        /// Writes the HTML head, the complete stylesheet and the opening table tag into sb.
        /// BeginRender calls it once per instance and caches the result, so the colors and heights
        /// in effect at that moment become fixed for that instance.
        /// </summary>
        private void CreateHeader()
        {
            if (sb == null) throw new Exception("You must call BeginRender() method first!");
            sb.AppendLine("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\" /><style type=\"text/css\">");
            sb.AppendLine("html,body {");
            sb.AppendLine("margin: 5px; background-color: #" + ColorToHexaColor(SystemColors.Window) + ";}");
            sb.AppendLine("tml, body, p, div, a, h1, h2, table {");

            // The default font's unit is mapped to a CSS unit; any unit not listed stays pt.
            string uom = "pt";
            switch (SystemFonts.DefaultFont.Unit)
            {
                case GraphicsUnit.Millimeter: uom = "mm"; break;
                case GraphicsUnit.Inch: uom = "in"; break;
                case GraphicsUnit.Pixel: uom = "px"; break;
            }
            // The size is formatted with the en-US culture so the decimal separator is always a
            // point. A default font of 8.25 pt gives "font-size: 8.25pt;", whereas a comma culture
            // would write "8,25", which CSS does not accept.
            sb.AppendLine("font-family: Tahoma !important; font-size: " + SystemFonts.DefaultFont.Size.ToString(CultureInfo.GetCultureInfo("en-US")) + uom + ";}");

            sb.AppendLine("table {");
            sb.AppendLine("width: 100%;}");
            sb.AppendLine("a {");
            // Links take the product font color with no underline, and a:hover switches to
            // productHoverFontColor.
            sb.AppendLine(string.Format("color: RGB({0},{1},{2});", productFontColor.R, productFontColor.G, productFontColor.B));
            sb.AppendLine("text-decoration: none;}");
            sb.AppendLine("a:hover {");
            sb.AppendLine(string.Format("color: RGB({0},{1},{2});", productHoverFontColor.R, productHoverFontColor.G, productHoverFontColor.B));
            sb.AppendLine("text-decoration: none;}");
            // The top_header classes add a top border and are used only by the first header row of
            // a render.
            sb.AppendLine(".left_top_header_table_cell {");
            sb.AppendLine("border-top: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";}");
            sb.AppendLine(".right_top_header_table_cell {");
            sb.AppendLine("border-top: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";}");
            sb.AppendLine(".top_header_table_cell {");
            sb.AppendLine("border-top: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";}");
            // Header cell rules come in left, right and middle variants. All three tile the header
            // gradient along the bottom edge, and the left and right variants also draw the outer
            // vertical border.
            sb.AppendLine(".left_header_table_cell, .left_top_header_table_cell {");
            sb.AppendLine(string.Format("background-image: url(\"{0}\");", headerGradientFileName));
            sb.AppendLine("background-position:bottom;");
            sb.AppendLine("background-repeat:repeat-x;");
            sb.AppendLine("font-weight: bold;");
            sb.AppendLine(string.Format("height: {0}px;", headerHeight));
            sb.AppendLine(string.Format("background-color: RGB({0},{1},{2});", headerColor.R, headerColor.G, headerColor.B));
            sb.AppendLine(string.Format("color: RGB({0},{1},{2});", headerFontColor.R, headerFontColor.G, headerFontColor.B));
            sb.AppendLine("text-align:center;");
            sb.AppendLine("padding-left:3px;");
            sb.AppendLine("padding-right:3px;");
            sb.AppendLine("border-left: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";");
            sb.AppendLine("border-bottom: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";}");
            sb.AppendLine(".right_header_table_cell, .right_top_header_table_cell {");
            sb.AppendLine(string.Format("background-image: url(\"{0}\");", headerGradientFileName));
            sb.AppendLine("background-position:bottom;");
            sb.AppendLine("background-repeat:repeat-x;");
            sb.AppendLine(string.Format("height: {0}px;", headerHeight));
            sb.AppendLine("font-weight: bold;");
            sb.AppendLine(string.Format("background-color: RGB({0},{1},{2});", headerColor.R, headerColor.G, headerColor.B));
            sb.AppendLine(string.Format("color: RGB({0},{1},{2});", headerFontColor.R, headerFontColor.G, headerFontColor.B));
            sb.AppendLine("text-align:center;");
            sb.AppendLine("padding-left:3px;");
            sb.AppendLine("padding-right:3px;");
            sb.AppendLine("border-right: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";");
            sb.AppendLine("border-bottom: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";}");
            sb.AppendLine(".header_table_cell, .top_header_table_cell {");
            sb.AppendLine(string.Format("background-image: url(\"{0}\");", headerGradientFileName));
            sb.AppendLine("background-position:bottom;");
            sb.AppendLine("background-repeat:repeat-x;");
            sb.AppendLine("padding-left:3px;");
            sb.AppendLine("padding-right:3px;");
            sb.AppendLine(string.Format("height: {0}px;", headerHeight));
            sb.AppendLine("font-weight: bold;");
            sb.AppendLine(string.Format("background-color: RGB({0},{1},{2});", headerColor.R, headerColor.G, headerColor.B));
            sb.AppendLine(string.Format("color: RGB({0},{1},{2});", headerFontColor.R, headerFontColor.G, headerFontColor.B));
            sb.AppendLine("text-align:center;");
            sb.AppendLine("border-bottom: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";}");
            // Only the product name cell carries the gradient image, tiled vertically; the other
            // product cells use the plain productGradientColor.
            sb.AppendLine(".left_product_table_cell {");
            sb.AppendLine("font-weight: bold;");
            sb.AppendLine(string.Format("background-color: RGB({0},{1},{2});", productGradientColor.R, productGradientColor.G, productGradientColor.B));
            sb.AppendLine(string.Format("background-image: url(\"{0}\");", productGradientFileName));
            sb.AppendLine(string.Format("color: RGB({0},{1},{2});", productFontColor.R, productFontColor.G, productFontColor.B));
            sb.AppendLine("background-repeat:repeat-y;");
            sb.AppendLine("vertical-align:middle;");
            sb.AppendLine("text-align:left;");
            sb.AppendLine(string.Format("height: {0}px;", productHeight));
            sb.AppendLine("border-left: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";");
            sb.AppendLine("border-bottom: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";}");
            // .removed and .added are combined with left_product_table_cell in AddProduct and the
            // discount methods. Their !important declarations override the base cell's background,
            // image and color.
            sb.AppendLine(".removed {");
            sb.AppendLine(string.Format("background-color: RGB({0},{1},{2})", removedProductGradientColor.R, removedProductGradientColor.G, removedProductGradientColor.B) + " !important;");
            sb.AppendLine(string.Format("background-image: url(\"{0}\")", removedProductGradientFileName) + " !important;");
            sb.AppendLine(string.Format("color: RGB({0},{1},{2})", removedProductFontColor.R, removedProductFontColor.G, removedProductFontColor.B) + " !important;");
            sb.AppendLine("text-decoration: line-through;");
            sb.AppendLine("}");
            sb.AppendLine(".added {");
            sb.AppendLine(string.Format("background-color: RGB({0},{1},{2})", addedProductGradientColor.R, addedProductGradientColor.G, addedProductGradientColor.B) + " !important;");
            sb.AppendLine(string.Format("background-image: url(\"{0}\")", addedProductGradientFileName) + " !important;");
            sb.AppendLine(string.Format("color: RGB({0},{1},{2})", addedProductFontColor.R, addedProductFontColor.G, addedProductFontColor.B) + " !important;");
            sb.AppendLine("}");
            // Uncommitted rows get a flat light blue background with no gradient image. This also
            // overrides .added for cells inside such a row.
            sb.AppendLine(".uncommitted, .uncommitted td.added {");
            sb.AppendLine("background-color: lightblue !important;");
            sb.AppendLine("background-image: none !important;");
            sb.AppendLine("}");
            // Used on the span that shows the previous quantity before the changed one in
            // AddProduct.
            sb.AppendLine(".originalAmount {");
            sb.AppendLine("text-decoration: line-through;");
            sb.AppendLine("}");
            sb.AppendLine(".right_product_table_cell {");
            sb.AppendLine(string.Format("background-color: RGB({0},{1},{2});", productGradientColor.R, productGradientColor.G, productGradientColor.B));
            sb.AppendLine(string.Format("color: RGB({0},{1},{2});", productFontColor.R, productFontColor.G, productFontColor.B));
            sb.AppendLine("text-align:right;");
            sb.AppendLine(string.Format("height: {0}px;", productHeight));
            sb.AppendLine("border-right: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";");
            sb.AppendLine("border-bottom: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";}");
            sb.AppendLine(".product_table_cell_left_aligned {");
            sb.AppendLine(string.Format("background-color: RGB({0},{1},{2});", productGradientColor.R, productGradientColor.G, productGradientColor.B));
            sb.AppendLine(string.Format("color: RGB({0},{1},{2});", productFontColor.R, productFontColor.G, productFontColor.B));
            sb.AppendLine("text-align:left;");
            sb.AppendLine(string.Format("height: {0}px;", productHeight));
            sb.AppendLine("border-bottom: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";}");
            sb.AppendLine(".product_table_cell_right_aligned {");
            sb.AppendLine(string.Format("color: RGB({0},{1},{2});", productFontColor.R, productFontColor.G, productFontColor.B));
            sb.AppendLine(string.Format("background-color: RGB({0},{1},{2});", productGradientColor.R, productGradientColor.G, productGradientColor.B));
            sb.AppendLine(string.Format("height: {0}px;", productHeight));
            sb.AppendLine("text-align:right;");
            sb.AppendLine("border-bottom: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";}");
            sb.AppendLine(".product_table_cell_center_aligned {");
            sb.AppendLine(string.Format("background-color: RGB({0},{1},{2});", productGradientColor.R, productGradientColor.G, productGradientColor.B));
            sb.AppendLine(string.Format("color: RGB({0},{1},{2});", productFontColor.R, productFontColor.G, productFontColor.B));
            sb.AppendLine("text-align: center;");
            sb.AppendLine(string.Format("height: {0}px;", productHeight));
            sb.AppendLine("border-bottom: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";}");
            // The component group name cell gets its own gradient tiled vertically; the right-hand
            // cell that spans the remaining columns is plain.
            sb.AppendLine(".left_component_group_table_cell_with_gradient {");
            sb.AppendLine(string.Format("background-color: RGB({0},{1},{2});", componentGroupGradientColor.R, componentGroupGradientColor.G, componentGroupGradientColor.B));
            sb.AppendLine(string.Format("background-image: url(\"{0}\");", componentGroupGradientFileName));
            sb.AppendLine(string.Format("color: RGB({0},{1},{2});", componentGroupFontColor.R, componentGroupFontColor.G, componentGroupFontColor.B));
            sb.AppendLine("background-repeat:repeat-y;");
            sb.AppendLine(string.Format("height: {0}px;", componentGroupHeight));
            sb.AppendLine("text-align:left;");
            sb.AppendLine("border-left: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";");
            sb.AppendLine("border-bottom: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";}");
            sb.AppendLine(".right_component_group_table_cell {");
            sb.AppendLine(string.Format("background-color: RGB({0},{1},{2});", componentGroupGradientColor.R, componentGroupGradientColor.G, componentGroupGradientColor.B));
            sb.AppendLine(string.Format("height: {0}px;", componentGroupHeight));
            sb.AppendLine("text-align:right;");
            sb.AppendLine("border-right: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";");
            sb.AppendLine("border-bottom: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";}");
            sb.AppendLine(".left_component_table_cell {");
            sb.AppendLine(string.Format("background-color: RGB({0},{1},{2});", componentColor.R, componentColor.G, componentColor.B));
            sb.AppendLine(string.Format("color: RGB({0},{1},{2});", componentFontColor.R, componentFontColor.G, componentFontColor.B));
            sb.AppendLine("text-align:left;");
            sb.AppendLine(string.Format("height: {0}px;", componentHeight));
            sb.AppendLine("border-left: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";");
            sb.AppendLine("border-bottom: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";}");
            sb.AppendLine(".right_component_table_cell {");
            sb.AppendLine(string.Format("background-color: RGB({0},{1},{2});", componentColor.R, componentColor.G, componentColor.B));
            sb.AppendLine(string.Format("color: RGB({0},{1},{2});", componentFontColor.R, componentFontColor.G, componentFontColor.B));
            sb.AppendLine("text-align:right;");
            sb.AppendLine(string.Format("height: {0}px;", componentHeight));
            sb.AppendLine("border-right: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";");
            sb.AppendLine("border-bottom: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";}");
            sb.AppendLine(".component_table_cell {");
            sb.AppendLine(string.Format("background-color: RGB({0},{1},{2});", componentColor.R, componentColor.G, componentColor.B));
            sb.AppendLine(string.Format("color: RGB({0},{1},{2});", componentFontColor.R, componentFontColor.G, componentFontColor.B));
            sb.AppendLine(string.Format("height: {0}px;", componentHeight));
            sb.AppendLine("border-bottom: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";}");
            sb.AppendLine(".component_table_cell_left_aligned {");
            sb.AppendLine(string.Format("color: RGB({0},{1},{2});", componentFontColor.R, componentFontColor.G, componentFontColor.B));
            sb.AppendLine(string.Format("background-color: RGB({0},{1},{2});", componentColor.R, componentColor.G, componentColor.B));
            sb.AppendLine("text-align:left;");
            sb.AppendLine(string.Format("height: {0}px;", componentHeight));
            sb.AppendLine("border-bottom: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";}");
            sb.AppendLine(".component_table_cell_right_aligned {");
            sb.AppendLine(string.Format("color: RGB({0},{1},{2});", componentFontColor.R, componentFontColor.G, componentFontColor.B));
            sb.AppendLine(string.Format("background-color: RGB({0},{1},{2});", componentColor.R, componentColor.G, componentColor.B));
            sb.AppendLine("text-align:right;");
            sb.AppendLine(string.Format("height: {0}px;", componentHeight));
            sb.AppendLine("border-bottom: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";}");
            // The property cell spans the whole row via colspan, so it draws both outer borders
            // itself.
            sb.AppendLine(".property_table_cell {");
            sb.AppendLine(string.Format("background-color: RGB({0},{1},{2});", propertyColor.R, propertyColor.G, propertyColor.B));
            sb.AppendLine("text-align:left;");
            sb.AppendLine(string.Format("height: {0}px;", componentHeight));
            sb.AppendLine("border-left: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";");
            sb.AppendLine("border-right: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";");
            sb.AppendLine("border-bottom: 1px solid #" + ColorToHexaColor(gridLinesColor) + ";}");
            sb.AppendLine(".property_table_name {");
            sb.AppendLine("color: #" + ColorToHexaColor(propertyFontColor) + ";}");
            sb.AppendLine(".property_table_value {");
            sb.AppendLine("font-weight: bold;");
            sb.AppendLine("color: #" + ColorToHexaColor(propertyValueFontColor) + ";");
            sb.AppendLine("padding-left: 5px;}");
            // Fixed 20-pixel column for the icon in the nested tables that
            // CreateImageElementInTable builds.
            sb.AppendLine(".table_image {");
            sb.AppendLine("text-align:center;");
            sb.AppendLine("width: 20px;}");
            sb.AppendLine("</style></head><body>");
            // The outer table opens here and is closed only in CreateFooter. Because the cached
            // header contains this tag, every render's rows land inside it.
            sb.AppendLine("<table border=\"0\" cellpadding=\"1\" cellspacing=\"0\" width=\"100%\">");
            firstItem = true;
        }

        /// <summary>
        /// Closes the outer table and the document.
        /// </summary>
        private void CreateFooter()
        {
            if (sb == null) throw new Exception("You must call BeginRender() method first!");
            sb.AppendLine("</table></body></html>");
        }

        /// <summary>
        /// Starts a render by creating a fresh builder. Preparing images and icons happens on the
        /// first call only. The stylesheet is built on the first call and copied from the cache
        /// afterwards, so property changes made after the first call do not reach later renders.
        /// Any unfinished earlier builder is discarded.
        /// </summary>
        public void BeginRender()
        {
            sb = new StringBuilder();
            if (!iconsPrepared)
            {
                PrepareGradientImages();
                iconsPrepared = true;
            }
            if (header == string.Empty)
            {
                CreateHeader();
                // The cache is taken right after CreateHeader, so it contains only the header
                // markup and no rows.
                header = sb.ToString();
            }
            else
            {
                sb.Append(header);
            }
            // Needed because the cached path skips CreateHeader, which is where firstItem would
            // otherwise be reset.
            firstItem = true;
        }

        /// <summary>
        /// Appends the footer, publishes the markup through InnerHTML and clears sb. Any Add call
        /// made after this, before the next BeginRender, fails on the null builder.
        /// </summary>
        public void EndRender()
        {
            if (sb == null) throw new Exception("You must call BeginRender() method first!");
            CreateFooter();
            innerHTML = sb.ToString();
            sb = null;
        }

        public string InnerHTML
        {
            get { return innerHTML; }
        }

        /// <summary>
        /// Appends one caption row with eight cells, plus one cell per dynamic value on the first
        /// header row when both lists are given. Captions are written without HTML encoding, and an
        /// empty caption becomes &amp;nbsp; so the cell keeps its height and borders.
        /// </summary>
        public void AddHeader(string productName, string catalogueNumber, string pieces, string piecePrice, string piecePriceVAT, string vatRate, string totalPrice, string totalPriceVAT,
            List<DynamicParametersEnum> dynamicParamtersToShow, List<string> dynamicHeaderParameters)
        {
            CreateTRElement();
            if (firstItem)
            {
                CreateTDElement("left_top_header_table_cell", 0, 0);
                sb.Append(productName != string.Empty ? productName : "&nbsp;");
                CreateEndTDElement();

                CreateTDElement("top_header_table_cell", 0, 0);
                sb.Append(catalogueNumber != string.Empty ? catalogueNumber : "&nbsp;");
                CreateEndTDElement();

                CreateTDElement("top_header_table_cell", 0, 0);
                sb.Append(pieces != string.Empty ? pieces : "&nbsp;");
                CreateEndTDElement();

                CreateTDElement("top_header_table_cell", 0, 0);
                sb.Append(piecePrice != string.Empty ? piecePrice : "&nbsp;");
                CreateEndTDElement();

                CreateTDElement("top_header_table_cell", 0, 0);
                sb.Append(piecePriceVAT != string.Empty ? piecePriceVAT : "&nbsp;");
                CreateEndTDElement();

                CreateTDElement("top_header_table_cell", 0, 0);
                sb.Append(vatRate != string.Empty ? vatRate : "&nbsp;");
                CreateEndTDElement();
                
                CreateTDElement("top_header_table_cell", 0, 0);
                sb.Append(totalPrice != string.Empty ? totalPrice : "&nbsp;");
                CreateEndTDElement();

                // With dynamic columns the total-with-VAT cell is no longer the last, so it takes
                // the middle class and the right-edge class moves to the last dynamic cell.
                if (dynamicParamtersToShow != null && dynamicHeaderParameters != null)
                    CreateTDElement("top_header_table_cell", 0, 0);
                else
                    CreateTDElement("right_top_header_table_cell", 0, 0);
                sb.Append(totalPriceVAT != string.Empty ? totalPriceVAT : "&nbsp;");
                CreateEndTDElement();

                if (dynamicParamtersToShow != null && dynamicHeaderParameters != null) AddDynamicParameters(ref sb, dynamicParamtersToShow, dynamicHeaderParameters);

                firstItem = false;
            }
            else
            {
                // Header rows after the first use classes without the top border and always end
                // with the right-edge class. This branch writes no dynamic cells, even when lists
                // are passed.
                CreateTDElement("left_header_table_cell", 0, 0);
                sb.Append(productName != string.Empty ? productName : "&nbsp;");
                CreateEndTDElement();

                CreateTDElement("header_table_cell", 0, 0);
                sb.Append(catalogueNumber != string.Empty ? catalogueNumber : "&nbsp;");
                CreateEndTDElement();

                CreateTDElement("header_table_cell", 0, 0);
                sb.Append(pieces != string.Empty ? pieces : "&nbsp;");
                CreateEndTDElement();

                CreateTDElement("header_table_cell", 0, 0);
                sb.Append(piecePrice != string.Empty ? piecePrice : "&nbsp;");
                CreateEndTDElement();

                CreateTDElement("header_table_cell", 0, 0);
                sb.Append(piecePriceVAT != string.Empty ? piecePriceVAT : "&nbsp;");
                CreateEndTDElement();

                CreateTDElement("header_table_cell", 0, 0);
                sb.Append(vatRate != string.Empty ? vatRate : "&nbsp;");
                CreateEndTDElement();
                
                CreateTDElement("header_table_cell", 0, 0);
                sb.Append(totalPrice != string.Empty ? totalPrice : "&nbsp;");
                CreateEndTDElement();

                CreateTDElement("right_header_table_cell", 0, 0);
                sb.Append(totalPriceVAT != string.Empty ? totalPriceVAT : "&nbsp;");
                CreateEndTDElement();
            }


            CreateEndTRElement();

        }

        /// <summary>
        /// Writes one header cell per string in dynamicHeaderParameters, and the last one gets the
        /// right-edge class. An empty list writes no cells, leaving the row with no right-edge
        /// cell. The ref parameter refers to the sb field itself, so the Append calls here and
        /// those made through CreateTDElement reach the same builder.
        /// </summary>
        private void AddDynamicParameters(ref StringBuilder sb, List<DynamicParametersEnum> dynamicParamtersToShow, List<string> dynamicHeaderParameters)
        {
            try
            {
                for (int i = 0; i < dynamicHeaderParameters.Count; i++)
                {
                    string dynValue = dynamicHeaderParameters[i];

                    if (i == dynamicHeaderParameters.Count - 1)
                        CreateTDElement("right_top_header_table_cell", 0, 0);
                    else
                        CreateTDElement("top_header_table_cell", 0, 0);
                    sb.Append((dynValue != string.Empty) ? dynValue : "&nbsp;");
                    CreateEndTDElement();
                }
            }
            catch (Exception exc)
            {
                Codebooks.ProtocolSender.Instance.LogException(exc, InstanceInfo.Infrastructure);
            }
        }

        /// <summary>
        /// Looks up "OrderedProductsHtmlRenderer." plus the key in the language manager. It returns
        /// defValue when there is no language manager or when the lookup gives null or an empty
        /// string.
        /// </summary>
        string getText(string key, string defValue)
        {
            string res = string.Empty;
            if (InstanceInfo.Infrastructure.LanguageManager != null)
            {
                res = InstanceInfo.Infrastructure.LanguageManager.GetString("OrderedProductsHtmlRenderer." + key);
            }
            if (string.IsNullOrEmpty(res))
                return defValue;
            else
                return res;
        }

        /// <summary>
        /// Renders a discount as one row of eight columns: the label, a type cell spanning five
        /// columns, the discount without VAT and the discount with VAT. A cancelled discount adds
        /// the removed class to the label cell only.
        /// </summary>
        internal void AddAppliedDiscount(Quaretix.InShop.BusinessLayer.Currency currency, Quaretix.InShop.BusinessLayer.OrderAppliedDiscount appliedDiscount)
        {
            string cssRowClass = string.Empty;
            if (appliedDiscount.Cancelled) cssRowClass = " removed";

            CreateTRElement();

            CreateTDElement("left_product_table_cell" + cssRowClass, 0, 0);
            sb.Append(HtmlText(appliedDiscount.Label));
            CreateEndTDElement();

            // The colspan of 5 covers catalogue number, pieces, both piece prices and VAT rate.
            // The two value cells therefore fall under the total and total-with-VAT headers.
            CreateTDElement("product_table_cell_left_aligned", 5, 0);            
            string discountTypeLabel = "&nbsp;";
            BusinessLayer.EnumDiscountType discountType = (BusinessLayer.EnumDiscountType)appliedDiscount.DiscountType;
            // The label starts as &nbsp;, is replaced by the translation for the discount type if
            // one exists, and is then replaced by the translation for the code if that exists. For
            // example, code X with a translation wins over the type; without one, the type text or
            // &nbsp; remains. The result is appended without HTML encoding.
            discountTypeLabel = getText("DiscountType." + discountType.ToString(), discountTypeLabel);
            if (!string.IsNullOrEmpty(appliedDiscount.Code))
                discountTypeLabel = getText("Code." + appliedDiscount.Code, discountTypeLabel);
            sb.Append(discountTypeLabel);
            // int.MinValue means no percentage is shown; a value of 10 appends " (10 %)".
            if (appliedDiscount.RelativeDiscount > int.MinValue)
                sb.Append(string.Format(" ({0} %)", appliedDiscount.RelativeDiscount));
            CreateEndTDElement();

            CreateTDElement("product_table_cell_right_aligned", 0, 0);
            sb.Append(currency.FormatPrice(appliedDiscount.DiscountValue));
            CreateEndTDElement();

            CreateTDElement("product_table_cell_right_aligned", 0, 0);
            sb.Append(currency.FormatPrice(appliedDiscount.DiscountValueWithVat));
            CreateEndTDElement();

            CreateEndTRElement();
        }

        /// <summary>
        /// Same row layout as the other overload, for the other discount type. Here the
        /// DiscountType value is put into the lookup key through its string form, with no cast to
        /// the business-layer enum.
        /// </summary>
        internal void AddAppliedDiscount(Quaretix.InShop.BusinessLayer.Currency currency, webadmin.AppliedDiscount appliedDiscount)
        {
            CreateTRElement();

            string cssRowClass = string.Empty;
            if (appliedDiscount.Cancelled) cssRowClass = " removed";
            CreateTDElement("left_product_table_cell"+cssRowClass, 0, 0);
            sb.Append(HtmlText(appliedDiscount.Label));
            CreateEndTDElement();

            CreateTDElement("product_table_cell_left_aligned", 5, 0);            
            string discountTypeLabel = "&nbsp;";
            discountTypeLabel = getText("DiscountType." + appliedDiscount.DiscountType, discountTypeLabel);
            if (!string.IsNullOrEmpty(appliedDiscount.Code))
                discountTypeLabel = getText("Code." + appliedDiscount.Code, discountTypeLabel);
            sb.Append(discountTypeLabel);
            if (appliedDiscount.RelativeDiscount>int.MinValue)
                sb.Append(string.Format(" ({0} %)", appliedDiscount.RelativeDiscount));
            CreateEndTDElement();

            CreateTDElement("product_table_cell_right_aligned", 0, 0);
            sb.Append(currency.FormatPrice(appliedDiscount.DiscountValue));
            CreateEndTDElement();

            CreateTDElement("product_table_cell_right_aligned", 0, 0);
            sb.Append(currency.FormatPrice(appliedDiscount.DiscountValueWithVat));
            CreateEndTDElement();

            CreateEndTRElement();
 

        }

        /// <summary>
        /// Appends one product row. Its classes reflect the removed, added and committed state, and
        /// the row holds an icon, a linked name, the catalogue number, the quantity with an
        /// optional edit link, the price cells or a points notice, the totals and any dynamic
        /// cells.
        /// </summary>
        public void AddProduct(string orderedProductUID, int productID, string productName, string catalogueNumber, string pieces, string originalPieces, string piecePrice, string piecePriceVAT, string vatRate, string totalPrice, string totalPriceVAT, bool BuyedForPoints, double PriceInPoints, bool asGift, List<DynamicParametersEnum> dynamicParamtersToShow, List<string> dynamicParameters, bool isRemoved, bool isAdded, bool isCommitted)
        {
            
            string cssRowClass = String.Empty;
            string htmlRowStyle = String.Empty;
            // Removed takes priority over added when both flags are set.
            if (isRemoved)
                cssRowClass = " removed";
            else if (isAdded)
                cssRowClass = " added";

            // A row that is not committed always gets the uncommitted class, replacing removed or
            // added. For example, isAdded true with isCommitted false gives
            // left_product_table_cell uncommitted.
            if (!isCommitted) cssRowClass = " uncommitted";
            
            if (isAdded && !isCommitted)
            {
                // This string is written into the row's style attribute through
                // CreateTRElement(string), not into a class attribute.
                htmlRowStyle = "added uncommitted";
            }
            CreateTRElement(htmlRowStyle);

            CreateTDElement("left_product_table_cell" + cssRowClass, 0, 0);
            // Gifts always show the gift icon. Otherwise the icon follows the same priority as the
            // row class: removed, then added, then the plain product icon.
            if (!asGift)
            {
                string iconFileName = productIconFileName;
                if (isRemoved) iconFileName = removedProductIconFileName;
                else if (isAdded) iconFileName = addedProductIconFileName;

                if (iconFileName != string.Empty) CreateImageElementInTable(iconFileName);
            }
            else
            {
                if (productGiftIconFileName != string.Empty) CreateImageElementInTable(productGiftIconFileName);
            }

            sb.Append("<B>");
            // The anchor is written even when getProductUrl returns an empty string, which happens
            // for product ID 0; the href is then empty.
            string productUrl = getProductUrl(productID, catalogueNumber);
            CreateAHrefElement(productUrl);
            sb.Append(productName != string.Empty ? HtmlText(productName) : "&nbsp;");
            CreateEndAHrefElement();
            sb.Append("</B>");            
            // Closes the nested table that CreateImageElementInTable opened around the icon and
            // the name.
            if (productIconFileName != string.Empty) CreateEndImageElementInTable();
            CreateEndTDElement();

            CreateTDElement("product_table_cell_left_aligned", 0, 0);
            sb.Append(catalogueNumber != string.Empty ? HtmlText(catalogueNumber) : "&nbsp;");
            CreateEndTDElement();

            CreateTDElement("product_table_cell_right_aligned", 0, 0);
            // The old quantity is shown struck through only for rows that are not newly added,
            // whose quantity changed and that have a previous value. For example, "3" changed to
            // "5" renders as <span class="originalAmount">3</span> 5.
            if (!isAdded && pieces != originalPieces && !string.IsNullOrEmpty(originalPieces)) sb.Append("<span class=\"originalAmount\">" + originalPieces + "</span> ");
            sb.Append(pieces != string.Empty ? pieces : "&nbsp;");

            // With an item UID, an edit icon follows the quantity, linked to "editorderitem:"
            // followed by the UID.
            if (!string.IsNullOrEmpty(orderedProductUID))
            {
                sb.Append("&nbsp;");
                string orderItemLink = "editorderitem:" + orderedProductUID;
                CreateAHrefElement(orderItemLink);
                CreateImageElement(editOrderItemFileName);
                CreateEndAHrefElement();
            }
            CreateEndTDElement();

            // Items bought for points replace the three price cells with one centered cell
            // spanning three columns, so the row still has eight columns.
            if (!BuyedForPoints)
            {
                CreateTDElement("product_table_cell_right_aligned", 0, 0);
                sb.Append(piecePrice != string.Empty ? piecePrice : "&nbsp;");
                CreateEndTDElement();

                CreateTDElement("product_table_cell_right_aligned", 0, 0);
                sb.Append(piecePriceVAT != string.Empty ? piecePriceVAT : "&nbsp;");
                CreateEndTDElement();

                CreateTDElement("product_table_cell_right_aligned", 0, 0);
                sb.Append(vatRate != string.Empty ? vatRate : "&nbsp;");
                CreateEndTDElement();
            }
            else
            {
                CreateTDElement("product_table_cell_center_aligned", 3, 0);
                sb.Append("<strong>" + getText("BuyedForPoints", "Za body") + "</strong>");
                CreateEndTDElement();
            }
            
            CreateTDElement("product_table_cell_right_aligned", 0, 0);
            // For points purchases the total cell is left blank and the points amount goes into
            // the last price column.
            sb.Append((totalPrice != string.Empty && !BuyedForPoints) ? totalPrice : "&nbsp;");
            CreateEndTDElement();
            
            if (dynamicParamtersToShow != null && dynamicParameters != null)
                CreateTDElement("product_table_cell_right_aligned", 0, 0);
            else
                CreateTDElement("right_product_table_cell",0,0);
            if (!BuyedForPoints)
                sb.Append(totalPriceVAT != string.Empty ? totalPriceVAT : "&nbsp;");
            else
                sb.Append(string.Format(getText("PriceInPointsFormat", "{0:# ##0.#} bodů"), PriceInPoints));
            CreateEndTDElement();

            // Dynamic cells come after the total-with-VAT cell, which has dropped its right-edge
            // class above.
            if (dynamicParamtersToShow != null && dynamicParameters != null) AddDynamicProductParameters(ref sb, dynamicParamtersToShow, dynamicParameters);

            CreateEndTRElement();
        }

        /// <summary>
        /// Returns an empty string for product ID 0. A Script containing "agend:products" is
        /// treated as a template: {CATALOGUENUMBER} is replaced by the URL-escaped number and the
        /// ID is appended. For example, "agend:products/{CATALOGUENUMBER}/" with "A/1" and ID 42
        /// gives "agend:products/A%2F1/42". Any other Script just has the raw catalogue number
        /// appended.
        /// </summary>
        private string getProductUrl(int IDProduct, string catalogueNumber)
        {
            if (IDProduct == 0) return string.Empty;

            string productUrl = string.Empty;
            if (Script.Contains("agend:products"))
            {
                catalogueNumber = encodeUrlEntities(catalogueNumber);
                productUrl = Script.Replace("{CATALOGUENUMBER}", catalogueNumber) + IDProduct.ToString();
            }
            else
                productUrl = Script + catalogueNumber;
            return productUrl;
        }

        /// <summary>
        /// Escapes a fixed set of URL-reserved characters. "%" is handled first so that the percent
        /// signs added by the later replacements are not escaped again; for example, "A/B&amp;C"
        /// becomes "A%2FB%26C". A null input is returned unchanged.
        /// </summary>
        private string encodeUrlEntities(string value)
        {
            if (value == null) return value;
            string cleanvalue = value.Replace("%", "%25")
                .Replace(";", "%3B")
                .Replace("&", "%26")
                .Replace(":", "%3A")
                .Replace("=", "%3D")
                .Replace("?", "%3F")
                .Replace("!", "%21")
                .Replace("#", "%23")
                .Replace("*", "%2A")
                .Replace("/", "%2F");
            return cleanvalue;
        }
        /// <summary>
        /// Writes one product cell per dynamic value, and the last one gets the right-edge class.
        /// Afterwards it sets columnCount to 8 plus the number of values, so later property rows
        /// span the widened grid. An exception is logged and swallowed, leaving columnCount
        /// unchanged.
        /// </summary>
        private void AddDynamicProductParameters(ref StringBuilder sb, List<DynamicParametersEnum> dynamicParamtersToShow, List<string> dynamicHeaderParameters)
        {
            try
            {
                for (int i = 0; i < dynamicHeaderParameters.Count; i++)
                {
                    string dynValue = dynamicHeaderParameters[i];
                    if (i == dynamicHeaderParameters.Count - 1)
                        CreateTDElement("right_product_table_cell", 0, 0);
                    else
                        CreateTDElement("product_table_cell_right_aligned", 0, 0);
                    sb.Append((dynValue != string.Empty) ? dynValue : "&nbsp;");
                    CreateEndTDElement();
                }
                // For example, three dynamic values give 11, which AddProperty then uses as its
                // colspan.
                columnCount = 8 + dynamicHeaderParameters.Count;
            }
            catch (Exception exc)
            {
                Codebooks.ProtocolSender.Instance.LogException(exc, InstanceInfo.Infrastructure);
            }
        }


        /// <summary>
        /// Writes a group row: the first cell holds a nested table with a 20-pixel indent, the
        /// group icon or &amp;nbsp;, and the HTML-encoded name. A second cell spans the other seven
        /// base columns.
        /// </summary>
        public void AddComponentGroup(string productName)
        {
            CreateTRElement();
            CreateTDElement("left_component_group_table_cell_with_gradient", 0, 0);
            CreateTableElement();
            sb.Append("<tr><td width=\"20px\">&nbsp;</td><td width=\"20px\">");
            if (componentGroupIconFileName != string.Empty) CreateImageElement(componentGroupIconFileName);
            else sb.Append("&nbsp;");
            // The font color is also set inline on the name's div, in addition to the cell class
            // color.
            sb.Append("</td><td><div style=\"color:#" + ColorToHexaColor(componentGroupFontColor) + "\">" + (productName != string.Empty ? HtmlText(productName) : "&nbsp;") + "</div>");
            sb.Append("</td></tr>");
            CreateEndTableElement();
                        
            CreateEndTDElement();
            // The colspan of 7 plus the name cell matches the eight base columns, but not extra
            // dynamic columns.
            CreateTDElement("right_component_group_table_cell", 7, 0);
            sb.Append("&nbsp;");
            CreateEndTDElement();
            CreateEndTRElement();
        }

        /// <summary>
        /// Writes a component row in the same eight columns as a product. The name is indented by
        /// two 20-pixel spacers, one deeper than a group, and is linked only when getProductUrl
        /// returns a URL. Quantity and price texts are appended unencoded.
        /// </summary>
        public void AddComponent(int productID, string productName, string catalogueNumber, string pieces, string piecePrice, string piecePriceVAT, string vatRate, string totalPrice, string totalPriceVAT)
        {
            CreateTRElement();
            CreateTDElement("left_component_table_cell", 0, 0);
            CreateTableElement();
            sb.Append("<tr><td width=\"20px\">&nbsp;</td><td width=\"20px\">&nbsp;</td><td width=\"20px\">");
            if (componentIconFileName != string.Empty) CreateImageElement(componentIconFileName);
            else sb.Append("&nbsp;");
            sb.Append("</td><td>");
            string productUrl = getProductUrl(productID, catalogueNumber);
            if (!string.IsNullOrEmpty(productUrl)) CreateAHrefElement(productUrl);
            sb.Append(productName != string.Empty ? HtmlText(productName) : "&nbsp;");
            if (!string.IsNullOrEmpty(productUrl)) CreateEndAHrefElement();
            sb.Append("</td></tr>");
            CreateEndTableElement();
            
            CreateEndTDElement();
            CreateTDElement("component_table_cell_left_aligned", 0, 0);
            sb.Append(catalogueNumber != string.Empty ? HtmlText(catalogueNumber) : "&nbsp;");
            CreateEndTDElement();
            CreateTDElement("component_table_cell_right_aligned", 0, 0);
            sb.Append(pieces != string.Empty ? pieces : "&nbsp;");
            CreateEndTDElement();
            CreateTDElement("component_table_cell_right_aligned", 0, 0);
            sb.Append(piecePrice != string.Empty ? piecePrice : "&nbsp;");
            CreateEndTDElement();
            CreateTDElement("component_table_cell_right_aligned", 0, 0);
            sb.Append(piecePriceVAT != string.Empty ? piecePriceVAT : "&nbsp;");
            CreateEndTDElement();
            CreateTDElement("component_table_cell_right_aligned", 0, 0);
            sb.Append(vatRate != string.Empty ? vatRate : "&nbsp;");
            CreateEndTDElement();
            CreateTDElement("component_table_cell_right_aligned", 0, 0);
            sb.Append(totalPrice != string.Empty ? totalPrice : "&nbsp;");
            CreateEndTDElement();
            CreateTDElement("right_component_table_cell", 0, 0);
            sb.Append(totalPriceVAT != string.Empty ? totalPriceVAT : "&nbsp;");
            CreateEndTDElement();
            CreateEndTRElement();
        }

        /// <summary>
        /// Writes a property row as one cell spanning columnCount. That cell holds a nested table
        /// with an indent, the property icon, the name in a 100-pixel cell and the bold value.
        /// Passing true for componentProperty adds further indent markup for properties of
        /// components.
        /// </summary>
        public void AddProperty(string propertyName, string propertyValue, bool componentProperty)
        {
            CreateTRElement();
            CreateTDElement("property_table_cell", columnCount, 0);
            CreateTableElement();
            sb.Append("<tr><td width=\"20px\">&nbsp;</td><td width=\"20px\">");
            if (componentProperty)
            {
                sb.Append("<td width=\"20px\">&nbsp;</td><td width=\"20px\">");
            }
            if (propertyIconFileName != string.Empty) CreateImageElement(propertyIconFileName);
            sb.Append("</td>");
            CreateTDElement("property_table_name", 0, 100);
            sb.Append(propertyName != string.Empty ? HtmlText(propertyName) : "&nbsp;");
            CreateEndTDElement();
            CreateTDElement("property_table_value", 0, 0);
            sb.Append(propertyValue != string.Empty ? HtmlText(propertyValue) : "&nbsp;");
            CreateEndTDElement();
            CreateEndTRElement();
            CreateEndTableElement();
            CreateEndTDElement();
            CreateEndTRElement();
        }

        /// <summary>
        /// Opens a cell with a class attribute, adding width only when tdwidth is positive and
        /// colspan only when span is positive. For example, ("x", 5, 0) gives &lt;td  class="x"
        /// colspan="5"&gt;. Zero for both leaves just the class.
        /// </summary>
        private void CreateTDElement(string cssElementName, int span, int tdwidth)
        {
            sb.Append("<td " + (tdwidth > 0 ? string.Format("width=\"{0}px\"", tdwidth) : string.Empty) + " class=\"" + cssElementName + "\"");
            if (span > 0) sb.Append(" colspan=\"" + span.ToString() + "\">");
            else sb.Append(">");
        }

        private void CreateEndTDElement()
        {
            sb.Append("</td>");
        }

        private void CreateTRElement()
        {
            sb.Append("<tr>");
        }
        /// <summary>
        /// An empty or null style writes a bare tr, the same as the overload without arguments.
        /// </summary>
        private void CreateTRElement(string style)
        {            
            if (string.IsNullOrEmpty(style))
                sb.Append("<tr>");
            else
                sb.Append("<tr style=\"" + style + "\">");

        }
        private void CreateEndTRElement()
        {
            sb.Append("</tr>");
        }

        /// <summary>
        /// The href value is HTML-encoded, so ampersands in a product URL become &amp;amp; in the
        /// markup.
        /// </summary>
        private void CreateAHrefElement(string value)
        {
            sb.Append("<a href=\"" + HtmlText(value) + "\">");
        }

        private void CreateEndAHrefElement()
        {
            sb.Append("</a>");
        }

        /// <summary>
        /// The src is the raw local file path from PrepareGradientImages, without encoding.
        /// </summary>
        private void CreateImageElement(string fn)
        {
            sb.Append("<img src=\"" + fn + "\" border=0 />");
        }

        /// <summary>
        /// Opens a nested table with the icon in a 20-pixel cell and leaves the next cell open for
        /// the caller's content. CreateEndImageElementInTable must follow to close the cell, the
        /// row and the table.
        /// </summary>
        private void CreateImageElementInTable(string fn)
        {
            sb.Append("<table border=\"0\" cellpadding = \"0\" cellspacing=\"0\" width=\"100%\"><tr>");
            CreateTDElement("table_image", 0, 20);
            CreateImageElement(fn);
            sb.Append("</td><td>");
        }

        private void CreateTableElement()
        {
            sb.Append("<table border=\"0\" cellpadding = \"0\" cellspacing=\"0\" width=\"100%\">");
        }

        private void CreateEndTableElement()
        {
            sb.Append("</table>");
        }
        private void CreateEndImageElementInTable()
        {
            sb.Append("</td></tr></table>");
        }
        #region Propeties


        /// <summary>
        /// The color and height setters only store the value and have no other effect. Gradient
        /// images, icons and the stylesheet are produced on the instance's first BeginRender, so
        /// values set after that point do not change later output from the same instance.
        /// </summary>
        public Color HeaderColor
        {
            get { return headerColor; }
            set
            {
                if (headerColor != value)
                    headerColor = value;
            }
        }
        public Color HeaderGradientColor
        {
            get { return headerGradientColor; }
            set
            {
                if (headerGradientColor != value)
                    headerGradientColor = value;
            }
        }
        public Color HeaderFontColor
        {
            get { return headerFontColor; }
            set
            {
                if (headerFontColor != value)
                    headerFontColor = value;
            }
        }

        public Color ProductColor
        {
            get { return productColor; }
            set
            {
                if (productColor != value)
                    productColor = value;
            }
        }

        public Color ProductGradientColor
        {
            get { return productGradientColor; }
            set
            {
                if (productGradientColor != value)
                    productGradientColor = value;
            }
        }

        public Color ProductFontColor
        {
            get { return productFontColor; }
            set
            {
                if (productFontColor != value)
                    productFontColor = value;
            }
        }

        public Color ProductHoverFontColor
        {
            get { return productHoverFontColor; }
            set
            {
                if (productHoverFontColor != value)
                    productHoverFontColor = value;
            }
        }

        public Color ComponentGroupColor
        {
            get { return componentGroupColor; }
            set
            {
                if (componentGroupColor != value)
                    componentGroupColor = value;
            }
        }

        public Color ComponentGroupGradientColor
        {
            get { return componentGroupGradientColor; }
            set
            {
                if (componentGroupGradientColor != value)
                    componentGroupGradientColor = value;
            }
        }

        public Color ComponentGroupFontColor
        {
            get { return componentGroupFontColor; }
            set
            {
                if (componentGroupFontColor != value)
                    componentGroupFontColor = value;
            }
        }

        public Color ComponentFontColor
        {
            get { return componentFontColor; }
            set
            {
                if (componentFontColor != value)
                    componentFontColor = value;
            }
        }

        public Color ComponentColor
        {
            get { return componentColor; }
            set
            {
                if (componentColor != value)
                    componentColor = value;
            }
        }

        public Color PropertyFontColor
        {
            get { return propertyFontColor; }
            set
            {
                if (propertyFontColor != value)
                    propertyFontColor = value;
            }
        }

        public Color PropertyColor
        {
            get { return propertyColor; }
            set
            {
                if (propertyColor != value)
                    propertyColor = value;
            }
        }

        public Color PropertyValueFontColor
        {
            get { return propertyValueFontColor; }
            set
            {
                if (propertyValueFontColor != value)
                    propertyValueFontColor = value;
            }
        }

        public Color PropertyValueColor
        {
            get { return propertyValueColor; }
            set
            {
                if (propertyValueColor != value)
                    propertyValueColor = value;
            }
        }

        /// <summary>
        /// Used for every border in the stylesheet, so it takes effect only when set before the
        /// stylesheet is cached.
        /// </summary>
        public Color GridLinesColor
        {
            get { return gridLinesColor; }
            set
            {
                if (gridLinesColor != value)
                    gridLinesColor = value;
            }
        }

        /// <summary>
        /// Sets both the CSS height of the header cells and the height of the header gradient
        /// bitmap, whose file name includes this value.
        /// </summary>
        public int HeaderHeight
        {
            get { return headerHeight; }
            set
            {
                if (headerHeight != value)
                    headerHeight = value;
            }
        }

        /// <summary>
        /// Sizes the product and removed-product gradient bitmaps as well as the CSS height of
        /// every product cell class.
        /// </summary>
        public int ProductHeight
        {
            get { return productHeight; }
            set
            {
                if (productHeight != value)
                    productHeight = value;
            }
        }

        /// <summary>
        /// Only the CSS height of the component group cells uses this; their gradient bitmap is
        /// sized by ComponentHeight.
        /// </summary>
        public int ComponentGroupHeight
        {
            get { return componentGroupHeight; }
            set
            {
                if (componentGroupHeight != value)
                    componentGroupHeight = value;
            }
        }

        /// <summary>
        /// Sets the height of component cells, property cells and the component group gradient
        /// bitmap.
        /// </summary>
        public int ComponentHeight
        {
            get { return componentHeight; }
            set
            {
                if (componentHeight != value)
                    componentHeight = value;
            }
        }

        #endregion
    }
}
