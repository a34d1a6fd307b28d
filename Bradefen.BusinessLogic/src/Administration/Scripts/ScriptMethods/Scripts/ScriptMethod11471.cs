/*
 * Runs two statements in order. The first negates VertragI3D on contract-to-invoice rows whose
 * GebuchtVon is below zero. The second redefines cfn_RestValue, which returns a contract's
 * remaining quota at a deadline.
 */
#nullable enable

using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11471 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new(2, 0, 2306, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            // The update is yielded before the ALTER. Negated rows then match only a negative
            // @contractID in the function's VertragI3D filters.
            yield return _update;
            yield return _alter;
        }

        private string _update = "update VertragRechKopfZuordnung set VertragI3D = - VertragI3D where GebuchtVon < 0";
        private string _alter = @"
 ALTER FUNCTION [dbo].[cfn_RestValue] 
				(@contractID int, @diadLine dateTime)  
			RETURNS  float
				AS 
			BEGIN 
			 DECLARE @dtStart datetime, 
			         @booked float, 
			      	 @used float  
			SET @dtStart =  
				 IsNull((select  top 1  vz.GebuchtVon from dbo.VertragRechKopfZuordnung vz 
							where VertragI3D = @contractID 
							and IsNull(vz.NachBerechnung,0)  != 1 
							and vz.Zwischenrechnung in (0,2,3) 
							and vz.KontingentRestMitnehmen = 0 
							and vz.GebuchtVon < @diadLine 
							and vz.Status = 1
							order by vz.GebuchtVon desc),0) 
			
  			  SET @booked = (select SUM(vz.KontingentWert) from  dbo.VertragRechKopfZuordnung vz where vz.VertragI3D = @contractID and vz.Status = 1 and vz.GebuchtVon < @diadLine and vz.GebuchtVon >= @dtStart) 
			
			  SET @used = (select SUM (CASE vap.KontingentArt WHEN 0 THEN vap.AusgleichStk ELSE vap.AusgleichStk* vap.VKKalk END * CASE WHEN vap.anlageArt > 4 THEN -1 ELSE 1 END) 
				 				from dbo.VertragKontingentAnlagePositionen vap  
								where vap.Status > 0 
								and vap.datum < @diadLine and vap.datum >= @dtStart 
								and vap.VertragKopfI3D = @contractID) 
			
			 RETURN  ROUND( ROUND(IsNull(@booked,0) - IsNull(@used,0), 2),2) 
			END
";
    }
}
