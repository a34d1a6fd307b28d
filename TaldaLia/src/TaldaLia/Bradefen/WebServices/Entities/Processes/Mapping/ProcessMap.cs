/*
 * Describes which step DTO types a process DTO type may contain, along with its workflow process
 * kind. The base constructor seeds every map with the start, end, no-action and decision steps.
 * Derived constructors then append their own steps through AddStep. The generic subclass supplies
 * the process type from its type argument.
 */
using Bradefen.Data.Entities.Services.Workflows;
using TaldaLia.Bradefen.WebServices.Entities.Processes.General;
using System;
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping
{
    public abstract class ProcessMap
    {
        public Type ProcessType { get; }
        public WorkflowProcessKind Kind { get; }

        public List<Type> StepTypes { get; }

        protected ProcessMap(Type processType, WorkflowProcessKind kind)
        {
            this.ProcessType = processType;
            this.Kind = kind;

            this.StepTypes = new List<Type>();

            this.AddStep<StartProcessStepDTO>();
            this.AddStep<EndProcessStepDTO>();
            this.AddStep<NoActionProcessStepDTO>();
            this.AddStep<DecisionProcessStepDTO>();
        }

        protected void AddStep<T>()
            where T : ProcessStepDTO
        {
            this.StepTypes.Add(typeof(T));
        }
    }

    public abstract class ProcessMap<T> : ProcessMap
        where T : ProcessDTO
    {
        protected ProcessMap(WorkflowProcessKind kind) : base(typeof(T), kind)
        {
        }
    }
}
