/*
 * Plain filter for contact departments by a list of keys, free search text, a status number and an
 * active flag.
 */
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.CustomerArea
{
    public class ContactDepartmentFilter
    {
        public List<int> I3D { get; set; }

        public string SearchText { get; set; }

        public int? Status { get; set; }
        public bool? OnlyActive { get; set; }
    }
}
