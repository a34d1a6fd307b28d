/*
 * German salutation forms, with academic titles and a plural address at 8.
 */
namespace Bradefen.Interfaces.ReportService;

public enum ReportServiceSalutationType
{
    Herr = 0,
    Frau = 1,
    HerrDr = 2,
    FrauDr = 3,
    HerrProf = 4,
    FrauProf = 5,
    HerrProfDr = 6,
    FrauProfDr = 7,
    DamenUndHerren = 8
}
