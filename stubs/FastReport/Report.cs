// Stand-in for FastReport's report object model (Base, Report, PageBase, BandBase,
// PictureObjectBase): a tree of named report objects. It renders nothing.
using System.Collections.Generic;
using System.Linq;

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
        public IReadOnlyList<PageBase> Pages => ChildObjects.OfType<PageBase>().ToList();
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
