/*
 * Reads, saves and deletes workflow shape bindings through the session's generic DAO, blocking on
 * each async call. A filtered lookup first tries bindings whose WorkflowProcessI3D equals the
 * filter's process. If that finds nothing, it either walks bindings outward from the process by
 * reference kind or queries with a predicate built from the filter's connection-point fields.
 * Deleting a binding compares the process's shapes before and after the delete and hands each
 * shape that dropped out to WorkflowShapeBL.DeleteWorkflowShapeAndBindings.
 */
using Bradefen.BusinessLogic.Helpers;
using Bradefen.DAO;
using Bradefen.Data.Entities.Services.Workflows;
using Bradefen.Interfaces.BL;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Bradefen.BusinessLogic.Services.Workflows
{
	public class WorkflowShapeBindingBL : BaseBL
	{
		public WorkflowShapeBindingBL(DAO.DAOSession session) : base(session)
		{
		}

		public int SaveWorkflowShapeBinding(WorkflowShapeBinding binding, bool flushChanges = true)
		{
			// Returns the I3D of the entity the DAO hands back after saving; flushChanges is
			// passed straight through.
			return Session.GetGenericDAO<WorkflowShapeBinding>().SaveOrUpdate(binding, flushChanges).GetAwaiter().GetResult().I3D;
		}

		public Result<WorkflowShapeBinding> GetWorkflowShapeBindingByI3D(int bindingI3D)
		{
			WorkflowShapeBinding binding = Session.GetGenericDAO<WorkflowShapeBinding>()
				.GetById(bindingI3D).GetAwaiter().GetResult();

			if (binding == null)
			{
				// A missing row becomes an error result, which DeleteWorkflowShapeBinding passes
				// on with this message.
				return Result<WorkflowShapeBinding>.AsError("No Binding found with that I3D");
			}

			return Result<WorkflowShapeBinding>.AsSuccess(binding);
		}

		public IList<WorkflowShapeBinding>? GetWorkflowShapeBindings(WorkflowShapeBindingFilter filter)
		{
			IList<WorkflowShapeBinding>? bindings = null;
			if (filter != null)
			{
				if (filter.ProcessI3D.HasValue)
				{
					bindings = Session.GetGenericDAO<WorkflowShapeBinding>()
						.GetList(f => f.WorkflowProcessI3D == filter.ProcessI3D.Value).GetAwaiter().GetResult();
				}
			}

			// An empty direct result counts the same as no result and falls through to the broader
			// lookups.
			if (bindings != null && bindings.Any())
			{
				return bindings;
			}

			Expression<System.Func<WorkflowShapeBinding, bool>>? expression = GetWorkflowShapeBindingExpression(filter);

			// If there is a process I3D then all shapes on other pages should be included
			bindings = null;
			// With a process I3D, the connection-point fields of the filter play no part in the
			// result.
			if (filter != null && filter.ProcessI3D.HasValue)
			{
				bindings = GetWorkflowShapeBindingsFromProcessRecursive(filter.ProcessI3D.Value);
			}
			else
			{
				// A null filter yields the always-true predicate here, so every binding is
				// returned.
				bindings = Session.GetGenericDAO<WorkflowShapeBinding>()
					.GetList(expression).GetAwaiter().GetResult();
			}

			return bindings;
		}

		/// <summary>
		/// Starts from bindings leaving the process with from-kind 1 and to-kind 2. Each collected
		/// binding is then expanded by fetching bindings whose source is its target with from-kind
		/// 2.
		/// </summary>
		private IList<WorkflowShapeBinding> GetWorkflowShapeBindingsFromProcessRecursive(int processI3D)
		{
			//Get the generic DAO instance
			GenericDAO<WorkflowShapeBinding> dao = Session.GetGenericDAO<WorkflowShapeBinding>();

			//First query: ReferenceFromI3D == processI3D AND ReferenceFromKind == 1 AND ReferenceToKind == 2
			IList<WorkflowShapeBinding> kind1 = dao.GetList(f => f.ReferenceFromI3D == processI3D && f.ReferenceFromKind == 1 && f.ReferenceToKind == 2).GetAwaiter().GetResult();

			List<WorkflowShapeBinding> bindings = kind1.ToList();
			//Loop through the result: For each binding, get a list where ReferenceFromI3D == binding.ReferenceToI3D
			for (int i = 0; i != bindings.Count; i++)
			{
				IList<WorkflowShapeBinding> kind2 = dao.GetList(f => f.ReferenceFromI3D == bindings[i].ReferenceToI3D && f.ReferenceFromKind == 2).GetAwaiter().GetResult();
				foreach (WorkflowShapeBinding binding in kind2)
				{
					// Skipping I3Ds already collected keeps a chain that leads back to an earlier
					// binding from growing the list forever.
					if (!bindings.Select(f => f.I3D).Contains(binding.I3D))
					{
						bindings.Add(binding);
					}
				}
			}

			return bindings;
		}

		private Expression<System.Func<WorkflowShapeBinding, bool>> GetWorkflowShapeBindingExpression(WorkflowShapeBindingFilter filter)
		{
			// Starting from an always-true predicate lets each set filter field be ANDed on, while
			// unset fields add no condition.
			Expression<System.Func<WorkflowShapeBinding, bool>> expression = f => true;

			if (filter == null)
			{
				return expression;
			}

			if (filter.SourceConnectionPointI3D.HasValue)
			{
				expression = expression.And(f => f.ReferenceFromI3D == filter.SourceConnectionPointI3D.Value);
			}

			if (filter.SourceConnectionPointKind.HasValue)
			{
				expression = expression.And(f => f.ReferenceFromKind == filter.SourceConnectionPointKind.Value);
			}

			if (filter.TargetConnectionPointI3D.HasValue)
			{
				expression = expression.And(f => f.ReferenceToI3D == filter.TargetConnectionPointI3D.Value);
			}

			if (filter.TargetConnectionPointKind.HasValue)
			{
				expression = expression.And(f => f.ReferenceToKind == filter.TargetConnectionPointKind.Value);
			}

			return expression;
		}

		internal Result<bool> DeleteWorkflowShapeBinding(WorkflowProcess process, WorkflowShapeBinding binding)
		{
			Result<WorkflowShapeBinding> existingBinding = GetWorkflowShapeBindingByI3D(binding.I3D);
			if (existingBinding.Status == ResultStatus.Error)
			{
				return Result<bool>.AsError(existingBinding.Message);
			}

			IList<WorkflowShape> existingShapes = new WorkflowShapeBL(Session)
				.GetWorkflowShapesFromProcess(process.I3D, false);

			// Flushing the delete before the second read lets currentShapes reflect the removed
			// binding.
			Session.GetGenericDAO<WorkflowShapeBinding>().Delete(existingBinding.Data, true).GetAwaiter().GetResult();

			IList<WorkflowShape> currentShapes = new WorkflowShapeBL(Session)
				.GetWorkflowShapesFromProcess(process.I3D, false);

			foreach (WorkflowShape shape in existingShapes)
			{
				// Membership uses WorkflowShape's equality, so a shape counts as dropped if no
				// equal instance is returned after the delete.
				if (!currentShapes.Contains(shape))
				{
					new WorkflowShapeBL(Session).DeleteWorkflowShapeAndBindings(shape);
				}
			}

			return Result<bool>.AsSuccess(true);
		}
	}
}
