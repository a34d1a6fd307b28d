/*
 * Plain filter with two flags and two I3D lists. It has no DataContract attribute and no
 * constructor, so both lists are null until assigned.
 */
using System;
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports
{
    public class ArticleImportFilter
    {
        public Boolean IsActiveOnly { get; set; }

        public Boolean IsServiceActive { get; set; }

        public List<Int32> DistributorI3Ds { get; set; }

        public List<Int32> ImportI3Ds { get; set; }
    }
}
