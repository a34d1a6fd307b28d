// Stand-in for FastReport's report object model (Base, Report, PageBase, BandBase, TextObject,
// PictureObjectBase): a tree of named report objects. Its PDF export is plain: one PDF page per
// report page with the text of its text objects at their place; no data bands, no layout engine.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.WPFonts;

namespace FastReport
{
    /// <summary>
    /// A named object of a report; its children are the objects placed on it.
    /// </summary>
    public class Base
    {
        private readonly List<Base> _children = new List<Base>();

        public string Name { get; set; }

        public Base Parent { get; private set; }

        /// <summary>
        /// Position and size in pixels (96 per inch), the position relative to the parent.
        /// </summary>
        public float Left { get; set; }

        public float Top { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }

        public IReadOnlyList<Base> ChildObjects => _children;

        /// <summary>
        /// Places <paramref name="child"/> on this object (taking it off its former parent).
        /// </summary>
        public void AddChild(Base child)
        {
            child.Parent?._children.Remove(child);
            child.Parent = this;
            _children.Add(child);
        }

        /// <summary>
        /// Every object below this one, depth first.
        /// </summary>
        public IEnumerable<Base> AllObjects => _children.SelectMany(c => new[] { c }.Concat(c.AllObjects));
    }

    /// <summary>
    /// A report: its children are its pages.
    /// </summary>
    public class Report : Base
    {
        private string _definition;
        private readonly Dictionary<string, object> _parameters = new Dictionary<string, object>();

        static Report()
        {
            GlobalFontSettings.FontResolver ??= new ShippedFontResolver();
        }

        public IReadOnlyList<PageBase> Pages => ChildObjects.OfType<PageBase>().ToList();

        /// <summary>
        /// Reads a report definition (XML: one element per report object, its name in the attribute
        /// Name; Left, Top, Width, Height): pages are elements whose name ends in "Page" (PaperWidth,
        /// PaperHeight, LeftMargin, TopMargin in mm), bands those ending in "Band", texts "TextObject"
        /// (attribute Text), pictures "PictureObject" (attributes ImageLocation, DataColumn).
        /// </summary>
        public static Report FromString(string definition)
        {
            var root = XElement.Parse(definition);
            var report = new Report { Name = (string)root.Attribute("Name"), _definition = definition };
            AddChildren(report, root);
            return report;
        }

        /// <summary>
        /// The definition this report was read from; a report made here is written as its tree of objects.
        /// </summary>
        public string SaveToString() => _definition ?? Write(this).ToString();

        /// <summary>
        /// Sets the report parameter <paramref name="complexName"/>; a text object shows it where its
        /// text says [<paramref name="complexName"/>].
        /// </summary>
        public void SetParameterValue(string complexName, object value)
        {
            _parameters[complexName] = value;
        }

        /// <summary>
        /// Writes the report as PDF (PDF/A with <paramref name="pdfA"/>): one page per report page, with
        /// each text object's text, its parameters filled in, at its place.
        /// </summary>
        public void ExportPdf(Stream stream, bool pdfA = false)
        {
            using var document = new PdfDocument();
            var font = new XFont("Segoe WP", 10);
            foreach (var page in Pages)
            {
                var pdfPage = document.AddPage();
                pdfPage.Width = XUnit.FromMillimeter(page.PaperWidth);
                pdfPage.Height = XUnit.FromMillimeter(page.PaperHeight);
                using var graphics = XGraphics.FromPdfPage(pdfPage);
                var formatter = new XTextFormatter(graphics);
                foreach (var text in page.AllObjects.OfType<TextObject>())
                {
                    double left = XUnit.FromMillimeter(page.LeftMargin).Point + Offset(text, o => o.Left) * 0.75;
                    double top = XUnit.FromMillimeter(page.TopMargin).Point + Offset(text, o => o.Top) * 0.75;
                    double width = text.Width > 0 ? text.Width * 0.75 : pdfPage.Width.Point - left;
                    double height = text.Height > 0 ? text.Height * 0.75 : pdfPage.Height.Point - top;
                    formatter.DrawString(Regex.Replace(text.Text ?? string.Empty, @"\[([^\[\]]+)\]",
                            m => _parameters.TryGetValue(m.Groups[1].Value, out var value) ? Convert.ToString(value, CultureInfo.CurrentCulture) : m.Value),
                        font, XBrushes.Black, new XRect(left, top, width, height), XStringFormats.TopLeft);
                }
            }

            if (pdfA)
                document.SetPdfA();
            document.Save(stream, false);
        }

        /// <summary>
        /// The position of <paramref name="obj"/> on its page: its own and its parents' below the page.
        /// </summary>
        private static float Offset(Base obj, Func<Base, float> position)
        {
            return obj == null || obj is PageBase ? 0 : position(obj) + Offset(obj.Parent, position);
        }

        /// <summary>
        /// An object of the report as the element that <see cref="FromString"/> reads.
        /// </summary>
        private static XElement Write(Base obj)
        {
            var picture = obj as PictureObjectBase;
            return new XElement(obj is Report ? "Report" : obj is PageBase ? "Page" : obj is BandBase ? "Band" : picture != null ? "PictureObject" : "Object",
                obj.Name == null ? null : new XAttribute("Name", obj.Name),
                picture?.ImageLocation == null ? null : new XAttribute("ImageLocation", picture.ImageLocation),
                picture?.DataColumn == null ? null : new XAttribute("DataColumn", picture.DataColumn),
                obj.ChildObjects.Select(Write));
        }

        private static float Number(XElement element, string name, float fallback)
        {
            return float.TryParse((string)element.Attribute(name), NumberStyles.Float, CultureInfo.InvariantCulture, out var number) ? number : fallback;
        }

        /// <summary>
        /// Serves the font that PDFsharp ships for every family, so that no system font is needed.
        /// </summary>
        private sealed class ShippedFontResolver : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic) => new FontResolverInfo("SegoeWP");

            public byte[] GetFont(string faceName) => FontDataHelper.SegoeWP;
        }

        private static void AddChildren(Base parent, XElement element)
        {
            foreach (var child in element.Elements())
            {
                var kind = child.Name.LocalName;
                Base obj = kind.EndsWith("Page") ? new PageBase
                    {
                        PaperWidth = Number(child, "PaperWidth", 210), PaperHeight = Number(child, "PaperHeight", 297),
                        LeftMargin = Number(child, "LeftMargin", 10), TopMargin = Number(child, "TopMargin", 10)
                    }
                    : kind.EndsWith("Band") ? new BandBase()
                    : kind == "TextObject" ? new TextObject { Text = (string)child.Attribute("Text") }
                    : kind == "PictureObject" ? new PictureObjectBase { ImageLocation = (string)child.Attribute("ImageLocation"), DataColumn = (string)child.Attribute("DataColumn") }
                    : new Base();
                obj.Name = (string)child.Attribute("Name");
                obj.Left = Number(child, "Left", 0);
                obj.Top = Number(child, "Top", 0);
                obj.Width = Number(child, "Width", 0);
                obj.Height = Number(child, "Height", 0);
                parent.AddChild(obj);
                AddChildren(obj, child);
            }
        }
    }

    /// <summary>
    /// A report page: paper size and margins in mm.
    /// </summary>
    public class PageBase : Base
    {
        public float PaperWidth { get; set; }

        public float PaperHeight { get; set; }

        public float LeftMargin { get; set; }

        public float TopMargin { get; set; }
    }

    /// <summary>
    /// A text element; [name] in its text shows a report parameter.
    /// </summary>
    public class TextObject : Base
    {
        public string Text { get; set; }
    }

    public class BandBase : Base
    {
    }

    /// <summary>
    /// A picture element: its image comes from a file/URL or from a data column.
    /// </summary>
    public class PictureObjectBase : Base
    {
        public string ImageLocation { get; set; }

        public string DataColumn { get; set; }
    }
}
