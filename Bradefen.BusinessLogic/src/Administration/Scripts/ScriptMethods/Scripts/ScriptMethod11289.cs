/*
 * Redefines the TimeArticleUnit view so that each article with IsArbeitswert = 1 and an active
 * time unit gets a multiplier and the ArticleUnit for either minutes or hours.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11289 : BaseScriptMethod
    {
        /// <summary>
        /// The product AWFaktor*FaktorZuSekunde picks the unit: below 3600 it is divided by 60 and
        /// paired with the unit whose SecondCount is 60; otherwise it is divided by 3600 and paired
        /// with the 3600 unit. For example, 5*600 = 3000 gives 50 with the minute unit, and 2*3600
        /// = 7200 gives 2 with the hour unit. The 1.0 factor stops integer division from
        /// truncating. The inner join drops articles that have no active time unit.
        /// </summary>
        private const string _alter = @"
           ALTER VIEW [dbo].[TimeArticleUnit] AS
              SELECT a.I3D ArticleI3D, ae.Bezeichnung Description,
               	CASE WHEN a.AWFaktor*ae.FaktorZuSekunde < 3600 THEN 1.0 *a.AWFaktor*ae.FaktorZuSekunde / 60
               		ELSE  1.0 * a.AWFaktor*ae.FaktorZuSekunde / 3600 END multiplier,
               	CASE WHEN a.AWFaktor*ae.FaktorZuSekunde < 3600 THEN (SELECT I3D FROM ArticleUnit WHERE SecondCount = 60 AND Timeunit = 1 AND State = 1 )
               		ELSE (SELECT I3D FROM ArticleUnit WHERE SecondCount = 3600 AND TimeUnit = 1 AND State = 1 ) END ArticleUnitI3D	      
              FROM artik a
              INNER JOIN  ArtikelEinheit ae on ae.I3D = a.Einheit and ae.Zeiteinheit = 1 and ae.Status = 1
              WHERE a.IsArbeitswert = 1 ";

        public override int ScriptNumber { get => 11289; }

        public override Version ApplicationVersion { get => new(2, 0, 2206, 0); }

        public override ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public override ScriptCollectionSource ScriptCollection
        {
            get { return ScriptCollectionSource.SQLScriptCollection4; }
        }

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _alter;
        }
    }
}
