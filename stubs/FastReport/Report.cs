// Stand-in for FastReport's report object model (Base, Report, PageBase, BandBase,
// PictureObjectBase): a tree of named report objects. It renders nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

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

        public IReadOnlyList<PageBase> Pages => ChildObjects.OfType<PageBase>().ToList();

        /// <summary>
        /// Reads a report definition (XML: one element per report object, its name in the attribute
        /// Name): pages are elements whose name ends in "Page", bands those ending in "Band", pictures
        /// "PictureObject" (attributes ImageLocation, DataColumn).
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
        /// The renderer is not part of the stand-in: there is nothing to write a PDF with.
        /// </summary>
        public void ExportPdf(Stream stream)
        {
            throw new NotSupportedException("The report renderer (PDF export) is not part of this program.");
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

        private static void AddChildren(Base parent, XElement element)
        {
            foreach (var child in element.Elements())
            {
                var kind = child.Name.LocalName;
                Base obj = kind.EndsWith("Page") ? new PageBase()
                    : kind.EndsWith("Band") ? new BandBase()
                    : kind == "PictureObject" ? new PictureObjectBase { ImageLocation = (string)child.Attribute("ImageLocation"), DataColumn = (string)child.Attribute("DataColumn") }
                    : new Base();
                obj.Name = (string)child.Attribute("Name");
                parent.AddChild(obj);
                AddChildren(obj, child);
            }
        }
    }

    public class PageBase : Base
    {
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
