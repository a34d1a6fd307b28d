namespace Bradefen.Common.CustomClasses
{
    /// <summary>
    /// An entry of a selection or message list: a number, its caption and an optional tag object.
    /// </summary>
    public class CustomClass
    {
        public CustomClass(int id, string caption, object tag = null)
        {
            ID = id;
            Caption = caption;
            Tag = tag;
        }

        public int ID { get; set; }

        public string Caption { get; set; }

        public object Tag { get; set; }
    }
}
