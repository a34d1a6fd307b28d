/*
 * Maps BaseActivity entities onto the Taetigkeiten table for FluentNHibernate, keyed by I3D, tying
 * each property to a column whose name often differs from the property name. MobileActivityMaps
 * maps the same table with this same column list plus five more columns. This map leaves those
 * five columns out, so loading or saving a BaseActivity neither reads nor writes them.
 */
using Bradefen.Data.Entities.CustomerArea.CRM.Activities.BaseActivities;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.CustomerArea.CRM.Activities.BaseMaps;

public class BaseActivityMaps : ClassMap<BaseActivity>
{
    public BaseActivityMaps()
    {
        Table("Taetigkeiten");

        // No Column call is made for the identifier, so it uses the column named after the
        // property, I3D.
        this.Id(aa => aa.I3D);

        this.Map(hc => hc.ActivityType).Column("TaetigkeitsTYP");
        this.Map(hc => hc.Name).Column("Name");
        this.Map(hc => hc.Text).Column("Text");
        this.Map(hc => hc.DocI3D).Column("DocI3D");
        this.Map(hc => hc.Date).Column("Datum");
        this.Map(hc => hc.DueDate).Column("Faelligkeitsdatum");
        this.Map(hc => hc.ReminderDate).Column("WiedervorlageDatum");
        this.Map(hc => hc.State).Column("Status");
        this.Map(hc => hc.ImageIndex).Column("ImageIndex");
        this.Map(hc => hc.NewCustomer).Column("NeuKunde");
        this.Map(hc => hc.ToDoI3D).Column("ToDoI3D");
        this.Map(hc => hc.ActivityDirI3D).Column("TaetDirI3D");
        this.Map(hc => hc.OutlookI3D).Column("OutlookI3D");
        // OutlookEntryID is stored in OutlookTermI3D, not in a column of its own name, so a rename
        // on either side must update this line.
        this.Map(hc => hc.OutlookEntryID).Column("OutlookTermI3D");
        this.Map(hc => hc.EndDate).Column("EndDatum");
        this.Map(hc => hc.OutlookSync).Column("OutlookSync");
        this.Map(hc => hc.EMailMessage).Column("EmailNachricht");
        this.Map(hc => hc.TelemarketingI3D).Column("SonderaktionI3D");
        this.Map(hc => hc.VisitReportDocI3D).Column("BesuchsberichtDocI3D");
        this.Map(hc => hc.CRMProjectI3D).Column("CRMProjektI3D");
        this.Map(hc => hc.CreatedVersion).Column("ErstelltVersion");
        this.Map(hc => hc.ChangedDate).Column("GeaendertDatum");
        this.Map(hc => hc.ChangedVersion).Column("GeaendertVersion");
        // ObjectKind, ObjectI3D and ObjectNumber are mapped as three plain values, so no related
        // entity is loaded through them.
        this.Map(hc => hc.ObjectKind).Column("ObjektArt");
        this.Map(hc => hc.ObjectI3D).Column("ObjektI3D");
        this.Map(hc => hc.ObjectNumber).Column("ObjektNr");
        this.Map(hc => hc.BarcodeI3D).Column("BarcodeI3D");
        this.Map(hc => hc.Rating).Column("Bewertung");
    }
}
