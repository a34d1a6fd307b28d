/*
 * Request body with an app user I3D and a list of employee selection DTOs, without data-contract
 * attributes.
 */
using TaldaLia.Bradefen.WebServices.Entities.MyDay;
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    public class MyDayEmployeeSelectionRequest
    {
        public int AppUserI3D { get; set; }
        public IList<MyDayEmployeeSelectionDTO> Selections { get; set; }
    }
}
