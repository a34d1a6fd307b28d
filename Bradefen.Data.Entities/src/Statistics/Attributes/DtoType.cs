/*
 * An attribute that tags a class with a target Type. It is allowed on classes only, at most once
 * per class.
 */
using System;
namespace Bradefen.Data.Entities.Statistics.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class DtoType : Attribute
    {
        public Type TargetType { get; set; }

        public DtoType(Type type)
        {
            TargetType = type;
        }
    }
}
