using System;
using TaldaLia.Bradefen.WebServices.Entities.ToDoArea;

namespace Bradefen.Data.Entities.ToDoArea
{
    public class BaseToDo : DBEntity
    {
        private int? _rawType;
        private ToDoConstants.ToDoType _todoType;
        public virtual int? RawType
        {
            get { return _rawType; }
            set
            {
                // A null value is ignored, so RawType can never be set back to null, and both
                // fields keep their previous values.
                if
                (!value.HasValue)
                {
                    return;
                }
               
                _rawType = value;
               
                ToDoConstants.ToDoType foundToDoType = ((ToDoConstants.ToDoType)Enum.ToObject(typeof(ToDoConstants.ToDoType), value));
                int result;
                if (!int.TryParse(foundToDoType.ToString(), out result))
                {
                    _todoType = foundToDoType;
                }
            }
        }
        public virtual int? Number { get; set; }
        public virtual int? ObjectRawType { get; set; }
        public virtual int? ObjectI3D { get; set; }
        public virtual int? ObjectGroup { get; set; }

        public virtual int? Read { get; set; }
        public virtual int? Discarded { get; set; }
        public virtual int? Finished { get; set; }

        public virtual string Text { get; set; }

        public virtual string Area { get; set; }
        public virtual string Name { get; set; }
        public virtual string Description { get; set; }
        public virtual string Comment { get; set; }

        public virtual DateTime? Date { get; set; }
        public virtual DateTime? FinishedDate { get; set; }
        public virtual DateTime? DueDate { get; set; }

        public virtual ToDoConstants.ToDoType ToDoType
        {
            get { return _todoType; }
            set
            {
                _todoType = value;
                _rawType = (int)value;
            }
        }

        public virtual int? AccountI3D { get; set; }
        public virtual int? CustomerI3D { get; set; }
    }
}
