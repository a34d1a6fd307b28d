/*
 * Maps each language choice to a culture name held in its Description attribute.
 * DefaultSystemLanguage and deDe both carry de-DE, so a lookup from a culture name back to a
 * member matches two; value 9 has no member.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.Dalrotia
{
  public enum DalrotiaConfigurationLanguage
  {
    [Description("de-DE")]
    DefaultSystemLanguage = 0,
    [Description("de-DE")]
    deDe = 1,
    [Description("en-US")]
    enUs = 2,
    [Description("es-ES")]
    esEs = 3,
    [Description("fr-FR")]
    frFr = 4,
    [Description("it-IT")]
    itIt = 5,
    [Description("ja-JP")]
    jaJp = 6,
    [Description("nl-NL")]
    nlNl = 7,
    [Description("pt-BR")]
    ptBr = 8,
    [Description("ru-RU")]
    ruRu = 10,
    [Description("tr-TR")]
    trTr = 11,
    [Description("zh-CN")]
    zhCn = 12,
    [Description("zh-TW")]
    zhTw = 13,
    [Description("id-ID")]
    idId = 14
  }
}
