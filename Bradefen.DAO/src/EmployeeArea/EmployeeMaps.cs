/*
 * Maps the employee entity to its database table through FluentNHibernate, binding each
 * English-named property to a German-named column. The constructor builds the whole mapping: each
 * Map call ties one property to a column, and may add a length limit, a nullable flag, a default
 * value or a custom type. NHibernate puts the column names into SQL as written, so a renamed
 * database column breaks queries at run time, not at compile time. The property lambdas, by
 * contrast, are checked by the compiler whenever an entity property is renamed or removed. The
 * trailing comment above each call records the property, the column and any length, in the form
 * "Property -> Column, length".
 */
using System;
using Bradefen.DAO.UserTypes;
using Bradefen.Data.Entities.EmployeeArea;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.EmployeeArea;

/// <summary>
/// The base class takes the concrete Employee type as its generic argument, so anything it maps
/// sits beside these calls in one mapping, and no column here should repeat a property it already
/// maps. Length(Int32.MaxValue) on Image and SignaturePicture allows values of up to 2,147,483,647
/// in length, while SignatureAsPictureFileExtension allows only 4 characters. Default("0") on the
/// ten varFloat columns sets the column default in any schema generated from this mapping.
/// DefaultStorageI3D is read and written through DefaultWarehouseI3DCustomType rather than as a
/// plain value, so that type decides how the stored column value becomes the property value.
/// </summary>
public class EmployeeMaps: EmployeeBaseMaps<Data.Entities.EmployeeArea.Employee>
{
    /// <summary>
    /// EmployeeMaps
    /// </summary>
    public EmployeeMaps()
    {
        // Phone2 -> Telefon2, 30
        Map(employee => employee.Phone2).Column("Telefon2").Length(30);

        // Phone3 -> Telefon3, 30
        Map(employee => employee.Phone3).Column("Telefon3").Length(30);

        // Phone4 -> Telefon4,30
        Map(employee => employee.Phone4).Column("Telefon4").Length(30);

        // Fax1 -> Fax1, 30
        Map(employee => employee.Fax1).Column("Fax1").Length(30);

        // Fax2 -> Fax2, 30
        Map(employee => employee.Fax2).Column("Fax2").Length(30);

        // SaleText -> VerkText, 255
        Map(employee => employee.SaleText).Column("VerkText").Length(255);

        // Comment -> Kommentar, 255
        Map(employee => employee.Comment).Column("Kommentar").Length(255);

        // Birthday -> Geburtstag
        Map(employee => employee.Birthday).Column("Geburtstag").Nullable();

        // PersonnelNumber -> Personalnummer
        Map(employee => employee.PersonnelNumber).Column("Personalnummer");

        // Street -> Strasse, 200
        Map(employee => employee.Street).Column("Strasse").Length(200);

        // Zip -> Plz, 10
        Map(employee => employee.Zip).Column("Plz").Length(10);

        // City -> Wohnort, 30
        Map(employee => employee.City).Column("Wohnort").Length(30);

        // RemainingDaysOfVacation -> Resturlaub
        Map(employee => employee.RemainingDaysOfVacation).Column("Resturlaub");

        // VacationEntitlement -> Urlaubsanspruch
        Map(employee => employee.VacationEntitlement).Column("Urlaubsanspruch");

        // SalesRepresentative -> Vertreter
        Map(employee => employee.SalesRepresentative).Column("Vertreter");

        // EMailLockbox -> MailPostfach, 50
        Map(employee => employee.EMailLockbox).Column("MailPostfach").Length(50);

        // RemindTrialPeriod -> ErinnProbe
        Map(employee => employee.RemindTrialPeriod).Column("ErinnProbe");

        // RemindContractEnd -> ErinnPersVertr
        Map(employee => employee.RemindContractEnd).Column("ErinnPersVertr");

        // ContractPeriod -> Vertragslaufzeit
        Map(employee => employee.ContractPeriod).Column("Vertragslaufzeit");

        // ContractKind -> VertragsArt, 255
        Map(employee => employee.ContractKind).Column("VertragsArt").Length(255);

        // Salary -> MAKosten
        Map(employee => employee.Salary).Column("MAKosten");

        // TrialPeriodRemindInDays -> ErinnInTageProbe
        Map(employee => employee.TrialPeriodRemindInDays).Column("ErinnInTageProbe");

        // ContractRemindInDays -> ErinnInTageVertr
        Map(employee => employee.ContractRemindInDays).Column("ErinnInTageVertr");

        // HoursForNextMonth -> StundenInFolgemonat
        Map(employee => employee.HoursForNextMonth).Column("StundenInFolgemonat").Nullable();

        // Signature -> Signatur, 500
        Map(employee => employee.Signature).Column("Signatur").Length(500);

        // ForumUsername -> ForumUsername, 25
        Map(employee => employee.ForumUsername).Column("ForumUsername").Length(25);

        // ForumPassword -> ForumPasswort, 30
        Map(employee => employee.ForumPassword).Column("ForumPasswort").Length(30);

        // PortalUsername -> PortalUsername, 250
        Map(employee => employee.PortalUsername).Column("PortalUsername").Length(250);

        // PortalPassword -> PortalPasswort, 255
        Map(employee => employee.PortalPassword).Column("PortalPasswort").Length(255);

        // DisplayQuickStart -> QuickStartAnzeigen
        Map(employee => employee.DisplayQuickStart).Column("QuickStartAnzeigen");

        // UseDefaultSystemProxySettings -> ProxyausIE
        Map(employee => employee.UseDefaultSystemProxySettings).Column("ProxyausIE");

        // TodoAutoRefresh -> ToDoAutoRefresh
        Map(employee => employee.TodoAutoRefresh).Column("ToDoAutoRefresh");

        // TodoAutoRefreshInterval -> ToDoAutoRefreshIntervall
        Map(employee => employee.TodoAutoRefreshInterval).Column("ToDoAutoRefreshIntervall");

        // TAPIAutoEvent -> TAPIAutoEvent
        Map(employee => employee.TAPIAutoEvent).Column("TAPIAutoEvent");

        // AutoHelpdeskTimeAction -> HelpdeskZeit
        Map(employee => employee.AutoHelpdeskTimeAction).Column("HelpdeskZeit");

        // AutoInvoicePrint -> AutoRechDruck
        Map(employee => employee.AutoInvoicePrint).Column("AutoRechDruck");

        // AutoMarkHelpdeskTimesAtDeliverListCreating -> AutoMarkHelpdeskZeiten
        Map(employee => employee.AutoMarkHelpdeskTimesAtDeliverListCreating).Column("AutoMarkHelpdeskZeiten");

        // ArticleSearchAutoCompletition -> AutovervollstaendigungArtikelSuche
        Map(employee => employee.ArticleSearchAutoCompletition).Column("AutovervollstaendigungArtikelSuche");

        // MailScannerDirEntryID -> MailAgentVZEntryID, 500
        Map(employee => employee.MailScannerDirEntryID).Column("MailAgentVZEntryID").Length(500);

        // MailScannerDirStoreID -> MailAgentVZStoreID, 500
        Map(employee => employee.MailScannerDirStoreID).Column("MailAgentVZStoreID").Length(500);

        // MailScannerLimitDate -> MailAgentDatumEinschraenken
        Map(employee => employee.MailScannerLimitDate).Column("MailAgentDatumEinschraenken");

        // MailScannerDisplayLastXDays -> MailAgentLetzteXTageAnzeigen
        Map(employee => employee.MailScannerDisplayLastXDays).Column("MailAgentLetzteXTageAnzeigen");

        // MailScannerDisplayMailBodyAsPlainText -> MailAgentBodyAlsPlaintextAnzeigen
        Map(employee => employee.MailScannerDisplayMailBodyAsPlainText).Column("MailAgentBodyAlsPlaintextAnzeigen");

        // VacationInfo -> UrlaubsInfo, 500
        Map(employee => employee.VacationInfo).Column("UrlaubsInfo").Length(500);

        // Job -> Beruf, 255
        Map(employee => employee.Job).Column("Beruf").Length(255);

        // LanguageSkills -> Sprachkenntnisse, 255
        Map(employee => employee.LanguageSkills).Column("Sprachkenntnisse").Length(255);

        // AutoStoreAndLoadOfHelpdeskFilterSettings -> FilterActive
        Map(employee => employee.AutoStoreAndLoadOfHelpdeskFilterSettings).Column("FilterActive");

        // SubstituteCanSeeTodoList -> VertretungSiehtToDoListe
        Map(employee => employee.SubstituteCanSeeTodoList).Column("VertretungSiehtToDoListe");

        // HelpdeskWebLink -> HelpdeskWebLink, 500
        Map(employee => employee.HelpdeskWebLink).Column("HelpdeskWebLink").Length(500);

        // MailType -> MailTyp
        Map(employee => employee.MailType).Column("MailTyp");

        // MailFontName -> MailFontName, 100
        Map(employee => employee.MailFontName).Column("MailFontName").Length(100);

        // MailFontSize -> MailFontSize
        Map(employee => employee.MailFontSize).Column("MailFontSize");

        // MailFontColor -> MailFontColor
        Map(employee => employee.MailFontColor).Column("MailFontColor");

        // MailFontStyle -> MailFontStyle
        Map(employee => employee.MailFontStyle).Column("MailFontStyle");

        // ClearArticleSearchAfterError -> BeiFehlerArtikelsucheLeeren
        Map(employee => employee.ClearArticleSearchAfterError).Column("BeiFehlerArtikelsucheLeeren");

        // Image -> Foto, 2.147.483.647
        Map(employee => employee.Image).Column("Foto").Nullable().Length(Int32.MaxValue);

        // PositionCursorCustomerbaseView -> StartCursorKundenstamm
        Map(employee => employee.PositionCursorCustomerbaseView).Column("StartCursorKundenstamm");

        // PositionCursorSupplierbaseView -> StartCursorLieferantenstamm
        Map(employee => employee.PositionCursorSupplierbaseView).Column("StartCursorLieferantenstamm");

        // PositionCursorAfterInsertArticle -> StartCursorAfterInsertArticle
        Map(employee => employee.PositionCursorAfterInsertArticle).Column("StartCursorAfterInsertArticle");

        // HelpdeskView -> HelpdeskAnsicht
        Map(employee => employee.HelpdeskView).Column("HelpdeskAnsicht");

        // PickupListView -> AbholscheinAnsicht
        Map(employee => employee.PickupListView).Column("AbholscheinAnsicht");

        // OfferView -> AngebotAnsicht
        Map(employee => employee.OfferView).Column("AngebotAnsicht");

        // OrderView -> AuftragAnsicht
        Map(employee => employee.OrderView).Column("AuftragAnsicht");

        // CreditVoucherView -> GutschriftAnsicht
        Map(employee => employee.CreditVoucherView).Column("GutschriftAnsicht");

        // DeliveryListView -> LieferscheinAnsicht
        Map(employee => employee.DeliveryListView).Column("LieferscheinAnsicht");

        // InvoiceView -> RechnungAnsicht
        Map(employee => employee.InvoiceView).Column("RechnungAnsicht");

        // ServiceOrderView -> ServiceAuftragAnsicht
        Map(employee => employee.ServiceOrderView).Column("ServiceAuftragAnsicht");

        // ContractView -> VertragAnsicht
        Map(employee => employee.ContractView).Column("VertragAnsicht");

        // MasterDataListView -> StammblattAnsicht
        Map(employee => employee.MasterDataListView).Column("StammblattAnsicht");

        // ManagementVariableField01 -> varFloat1,0
        Map(employee => employee.ManagementVariableField01).Column("varFloat1").Default("0");

        // ManagementVariableField02 -> varFloat2,0
        Map(employee => employee.ManagementVariableField02).Column("varFloat2").Default("0");

        // ManagementVariableField03 -> varFloat3,0
        Map(employee => employee.ManagementVariableField03).Column("varFloat3").Default("0");

        // ManagementVariableField04 -> varFloat4,0
        Map(employee => employee.ManagementVariableField04).Column("varFloat4").Default("0");

        // ManagementVariableField05 -> varFloat5,0
        Map(employee => employee.ManagementVariableField05).Column("varFloat5").Default("0");

        // ManagementVariableField06 -> varFloat6,0
        Map(employee => employee.ManagementVariableField06).Column("varFloat6").Default("0");

        // ManagementVariableField07 -> varFloat7,0
        Map(employee => employee.ManagementVariableField07).Column("varFloat7").Default("0");

        // ManagementVariableField08 -> varFloat8,0
        Map(employee => employee.ManagementVariableField08).Column("varFloat8").Default("0");

        // ManagementVariableField09 -> varFloat9,0
        Map(employee => employee.ManagementVariableField09).Column("varFloat9").Default("0");

        // ManagementVariableField10 -> varFloat10,0
        Map(employee => employee.ManagementVariableField10).Column("varFloat10").Default("0");

        // RootDirI3D -> RootDirI3D
        Map(employee => employee.RootDirI3D).Column("RootDirI3D");

        // JobApplicationDirI3D -> BewDirI3D
        Map(employee => employee.JobApplicationDirI3D).Column("BewDirI3D");

        // ConversationNoteDirI3D -> GespDirI3D
        Map(employee => employee.ConversationNoteDirI3D).Column("GespDirI3D");

        // ContractDirI3D -> VerDirI3D
        Map(employee => employee.ContractDirI3D).Column("VerDirI3D");

        // CertificateDirI3D -> ZertDirI3D
        Map(employee => employee.CertificateDirI3D).Column("ZertDirI3D");

        // MiscDirI3D -> SonsDirI3D
        Map(employee => employee.MiscDirI3D).Column("SonsDirI3D");

        // QMDirI3D -> QmDirI3D
        Map(employee => employee.QMDirI3D).Column("QmDirI3D");

        // SkillDirI3D -> SkillsDirI3D
        Map(employee => employee.SkillDirI3D).Column("SkillsDirI3D");

        // TrialPeriod -> Probezeit
        Map(employee => employee.TrialPeriod).Column("Probezeit").Nullable();

        // TaskTrialPeriodI3D -> ToDoProbeI3D
        Map(employee => employee.TaskTrialPeriodI3D).Column("ToDoProbeI3D").Nullable();

        // TaskContractI3D -> ToDoPersVertrI3D
        Map(employee => employee.TaskContractI3D).Column("ToDoPersVertrI3D").Nullable();

        // TaskEmployeeSalaryI3D -> ToDoMAKostenI3D
        Map(employee => employee.TaskEmployeeSalaryI3D).Column("ToDoMAKostenI3D").Nullable();

        // DefaultStorageI3D -> StandardLagerI3D
        Map(employee => employee.DefaultStorageI3D).Column("StandardLagerI3D").CustomType<DefaultWarehouseI3DCustomType>().Nullable();

        // SalutationI3D -> AnredeI3D
        Map(employee => employee.SalutationI3D).Column("AnredeI3D").Nullable();

        // SupplierI3D -> SupplierI3D
        Map(employee => employee.SupplierI3D).Column("SupplierI3D").Nullable();

        // SignaturePicture -> SignaturePicture, 2.147.483.647
        Map(employee => employee.SignaturePicture).Column("SignaturePicture").Nullable().Length(Int32.MaxValue);

        // SignatureAsPictureFileExtension -> SignaturePictureFileExtension, 4
        Map(employee => employee.SignatureAsPictureFileExtension).Column("SignaturePictureFileExtension").Nullable().Length(4);
    }
}
