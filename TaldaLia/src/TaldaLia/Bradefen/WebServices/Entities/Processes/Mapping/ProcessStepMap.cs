/*
 * Records, for each step DTO type, its shape kind and an ordered list of its properties, each
 * given an index. The generic subclass reads the kind by creating a throwaway instance of the step
 * type and reading its Kind property. Its constructors then register properties with lambdas such
 * as f => f.Answer, which are reduced to a PropertyInfo and passed to the non-generic Add.
 */
using Bradefen.Data.Entities.Services.Workflows;
using TaldaLia.Bradefen.WebServices.Helper;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping
{
    public abstract class ProcessStepMap
    {
        public abstract string DefaultName { get; }

        public WorkflowShapeKind Kind { get; }
        public Type StepType { get; }

        public List<PropertyMap> Properties { get; }

        public bool NoUiMapping { get; set; }

        public ProcessStepMap(WorkflowShapeKind kind, Type stepType)
        {
            this.Kind = kind;
            this.StepType = stepType;

            this.Properties = new List<PropertyMap>();
        }

        protected void Add(int index, PropertyInfo property)
        {
            // Rejects properties that are declared on a base class, so inherited members such as
            // Kind cannot be mapped; the exception carries no message.
            if (property.DeclaringType != this.StepType)
            {
                throw new Exception();
            }

            this.Properties.Add(new PropertyMap(index, property));
        }
    }

    public abstract class ProcessStepMap<T> : ProcessStepMap
        where T : ProcessStepDTO
    {
        public ProcessStepMap() : base(GetWorkflowShapeKind(typeof(T)), typeof(T))
        {
        }

        protected void Add(int index, Expression<Func<T, object>> propertyExpression)
        {
            // A value-type property such as an int Category is boxed to object, which wraps the
            // member access in a Convert node; unwrapping it lets both kinds of property reach the
            // MemberExpression.
            var memberExpression = ((propertyExpression.Body as UnaryExpression)?.Operand ?? propertyExpression.Body) as MemberExpression;
            var property = memberExpression?.Member as PropertyInfo;

            if (property == null)
            {
                throw new Exception();
            }

            this.Add(index, property);
        }

        private static WorkflowShapeKind GetWorkflowShapeKind(Type type)
        {
            var instance = Activator.CreateInstance(type);
            var kind = (WorkflowShapeKind)typeof(ProcessStepDTO).GetProperty("Kind").GetValue(instance, null);

            return kind;
        }
    }

    public class PropertyMap
    {
        public int Index { get; }
        public PropertyInfo Info { get; }

        public PropertyMap(int index, PropertyInfo info)
        {
            this.Index = index;
            this.Info = info;
        }
    }
}
