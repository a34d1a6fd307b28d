/*
 * Maps MobileActivity entities onto the same Taetigkeiten table as BaseActivityMaps, with the same
 * identifier and the same column list plus five more id columns. Both maps read rows by I3D from
 * one table, so a row saved through either entity is the row the other one loads. Only
 * MobileActivity reads and writes the five extra columns.
 */
using Bradefen.Data.Entities.CustomerArea.CRM.Mobile;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.CustomerArea.CRM.Activities.Mobile;

public class MobileActivityMaps : ClassMap<MobileActivity>
{
    public MobileActivityMaps()
    {
        Table("Taetigkeiten");

        // As in BaseActivityMaps, the identifier has no Column call and so uses the column I3D.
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
        this.Map(hc => hc.ObjectKind).Column("ObjektArt");
        this.Map(hc => hc.ObjectI3D).Column("ObjektI3D");
        this.Map(hc => hc.ObjectNumber).Column("ObjektNr");
        this.Map(hc => hc.BarcodeI3D).Column("BarcodeI3D");
        this.Map(hc => hc.Rating).Column("Bewertung");
        // The mappings from here on are not part of BaseActivityMaps; saving through BaseActivity
        // does not write these columns.
        this.Map(hc => hc.CreatedByI3D).Column("ErstellerI3D");
        this.Map(hc => hc.ChangedByI3D).Column("GeaendertVonI3D");
        // EmployeeGuarantorI3D is stored in EmpfaengerI3D, whose name does not follow the property
        // name, so a rename on either side must update this line.
        this.Map(hc => hc.EmployeeGuarantorI3D).Column("EmpfaengerI3D");
        this.Map(hc => hc.ContactPersonI3D).Column("AnsprechI3D");
        // CustomerI3D is mapped as a plain value rather than as a reference, so it holds only the
        // id and loads no related entity.
        this.Map(hc => hc.CustomerI3D).Column("KundeI3D");
    }
}
