/*
 * Supplies activity types for selection as id-caption pairs with German captions.
 * GetActivityTypesAsList builds the pairs and calls GetTypeCaption for each caption, so captions
 * are written in one place only. The class holds no state.
 */
using System.Collections.Generic;
using CustomClasses = Bradefen.Common.CustomClasses;

namespace Bradefen.Data.Entities.CustomerArea.CRM.Activities.Mobile;

public class ActivityTypesClass
{
    /// <summary>
    /// The ids are written as literals and do not come from the enum values. With the default false
    /// the list holds 5 entries with ids 0 to 4 (phone note to Word). With true it holds 9 entries
    /// with ids 0 to 8, adding Excel, PowerPoint, E-Mail and Mailing. Changing the enum does not
    /// move these ids.
    /// </summary>
    public IList<CustomClasses.CustomClass> GetActivityTypesAsList(bool withAdditionalTypes = false)
    {
        IList<CustomClasses.CustomClass> list = new List<CustomClasses.CustomClass>();
        list.Add(new CustomClasses.CustomClass(0, GetTypeCaption(ActivityTypes.PhoneNode)));
        list.Add(new CustomClasses.CustomClass(1, GetTypeCaption(ActivityTypes.Appointment)));
        list.Add(new CustomClasses.CustomClass(2, GetTypeCaption(ActivityTypes.VisitReport)));
        list.Add(new CustomClasses.CustomClass(3, GetTypeCaption(ActivityTypes.Note)));
        list.Add(new CustomClasses.CustomClass(4, GetTypeCaption(ActivityTypes.OfficeWord)));

        if (withAdditionalTypes)
        {
            list.Add(new CustomClasses.CustomClass(5, GetTypeCaption(ActivityTypes.OfficeExcel)));
            list.Add(new CustomClasses.CustomClass(6, GetTypeCaption(ActivityTypes.OfficePowerPoint)));
            list.Add(new CustomClasses.CustomClass(7, GetTypeCaption(ActivityTypes.Mail)));
            list.Add(new CustomClasses.CustomClass(8, GetTypeCaption(ActivityTypes.Mailing)));
        }

        return list;
    }

    /// <summary>
    /// Maps each named enum value to a fixed caption. None maps to an "all items" caption that the
    /// list above never includes.
    /// </summary>
    public string GetTypeCaption(ActivityTypes type)
    {
        switch (type)
        {
            case ActivityTypes.None:
                return "Alle Elemente";

            case ActivityTypes.PhoneNode:
                return "Telefonnotiz";

            case ActivityTypes.Appointment:
                return "Termin";

            case ActivityTypes.VisitReport:
                return "Besuchsbericht";

            case ActivityTypes.Note:
                return "Notiz";

            case ActivityTypes.OfficeWord:
                return "Word";

            case ActivityTypes.OfficeExcel:
                return "Excel";

            case ActivityTypes.OfficePowerPoint:
                return "PowerPoint";

            case ActivityTypes.Mail:
                return "E-Mail";

            case ActivityTypes.Mailing:
                return "Mailing";

            // Values not named above give an empty string rather than an exception.
            default:
                return "";
        }
    }
}
