using Bradefen.DAO;
using Bradefen.Data.Entities.Services.Workflows;
using System.Collections.Generic;
using System.Linq;

namespace Bradefen.BusinessLogic.Services.Workflows
{
	/// <summary>
	/// Shapes of a workflow process. A shape belongs to a process through the bindings that connect it
	/// (a binding's end of kind 2 is a shape).
	/// </summary>
	public class WorkflowShapeBL : BaseBL
	{
		private const int ShapeKind = 2;

		public WorkflowShapeBL(DAOSession session) : base(session)
		{
		}

		/// <summary>
		/// The shapes connected by the bindings of the process; with <paramref name="includeOtherPages"/> also those
		/// reached through the process's pages.
		/// </summary>
		public IList<WorkflowShape> GetWorkflowShapesFromProcess(int processI3D, bool includeOtherPages)
		{
			IList<WorkflowShapeBinding> bindings = includeOtherPages
				? new WorkflowShapeBindingBL(Session).GetWorkflowShapeBindings(new WorkflowShapeBindingFilter { ProcessI3D = processI3D }) ?? new List<WorkflowShapeBinding>()
				: Session.GetGenericDAO<WorkflowShapeBinding>().GetList(f => f.WorkflowProcessI3D == processI3D).GetAwaiter().GetResult();

			var shapeI3Ds = bindings.Where(b => b.ReferenceFromKind == ShapeKind).Select(b => b.ReferenceFromI3D)
				.Concat(bindings.Where(b => b.ReferenceToKind == ShapeKind).Select(b => b.ReferenceToI3D))
				.Distinct().ToArray();
			if (shapeI3Ds.Length == 0)
			{
				return new List<WorkflowShape>();
			}

			return Session.GetGenericDAO<WorkflowShape>().GetEntitiyListByIdArray(shapeI3Ds).GetAwaiter().GetResult();
		}

		/// <summary>
		/// Deletes the shape and every binding from or to it.
		/// </summary>
		public void DeleteWorkflowShapeAndBindings(WorkflowShape shape)
		{
			int shapeI3D = shape.I3D;
			Session.GetGenericDAO<WorkflowShapeBinding>().Delete(b =>
				(b.ReferenceFromKind == ShapeKind && b.ReferenceFromI3D == shapeI3D) ||
				(b.ReferenceToKind == ShapeKind && b.ReferenceToI3D == shapeI3D)).GetAwaiter().GetResult();
			Session.GetGenericDAO<WorkflowShape>().Delete(shape, true).GetAwaiter().GetResult();
		}
	}
}
