/*
 * Combines a to-do sort key, a descending flag and a to-do filter with a page number and a page
 * size.
 */
using Bradefen.BusinessLogic.ToDoArea;
using Bradefen.Data.Entities.ToDoArea;

namespace Bradefen.Host.RestRequests
{
    public class GetTodosThroughPagingRequest
    {
        public ToDoSort Sort { get; set; }

        public bool IsDescending { get; set; }

        public ToDoFilter ToDoFilter { get; set; }

        public int Page { get; set; }

        public int EntriesPerPage { get; set; }

    }
}
