/*
 * Reads and saves the values that objects hold for their custom properties, and maps between
 * stored entities and transfer objects. GetCustomPropertyValues narrows the stored values with a
 * filter and, when a key is given, decrypts each non-empty encrypted string.
 * SaveCustomPropertyValues works the other way: it binds every value to one object, deletes the
 * values that have no answer, and encrypts before storing. Both methods use AESCryptoLogic with a
 * key the caller supplies, so a read gets plain text back only when it passes the key the save
 * used.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Common.TextCoding;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Customization;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Administration.Customization;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Administration.Customization;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Administration.MasterData;

/// <summary>
/// The values of custom properties on objects, for remote clients. Encrypted string values are decrypted
/// on reading and encrypted on saving with the given key, when one is given.
/// </summary>
public class ModuleCustomPropertyValueWebServiceBL : BaseBL
{
    public ModuleCustomPropertyValueWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<ModuleCustomPropertyValueDTO>>> GetCustomPropertyValues(CustomPropertyValueFilter filter, string encryptionKey)
    {
        // An empty list becomes null so that it places no restriction. Left empty, the Contains
        // test below would match no value at all.
        var objectI3Ds = filter.ObjectI3Ds is { Count: > 0 } ? filter.ObjectI3Ds : null;
        // A filter field left null is skipped, and the fields that are set must all match. For
        // example, a filter with only ObjectKind set returns every value of that kind.
        var values = await Session.GetGenericDAO<ModuleCustomPropertyValue>().GetList(v =>
            (filter.I3D == null || v.I3D == filter.I3D) &&
            (filter.CustomPropertyI3D == null || v.ModuleCustomPropertyI3D == filter.CustomPropertyI3D) &&
            (filter.ObjectI3D == null || v.ObjectI3D == filter.ObjectI3D) &&
            (filter.ObjectKind == null || v.ObjectKind == filter.ObjectKind) &&
            (objectI3Ds == null || objectI3Ds.Contains(v.ObjectI3D)));

        var dtos = values.Select(v => ObjectMapper.Map<ModuleCustomPropertyValue, ModuleCustomPropertyValueDTO>(v)).ToList();
        // Without a key, encrypted strings are handed out exactly as they are stored.
        if (!string.IsNullOrEmpty(encryptionKey))
        {
            // Null and empty strings are skipped, so only values that actually have content reach
            // the decryption.
            foreach (var dto in dtos.Where(d => !string.IsNullOrEmpty(d.ValueEncryptedString)))
                dto.ValueEncryptedString = new AESCryptoLogic().DecryptText(dto.ValueEncryptedString, encryptionKey);
        }

        return Result<List<ModuleCustomPropertyValueDTO>>.AsSuccess(dtos);
    }

    /// <summary>
    /// Saves the values of an object's custom properties; a value without an answer is deleted.
    /// </summary>
    public async Task<Result> SaveCustomPropertyValues(LoggedInUser loggedInUser, int objectI3D, BradefenObjectKindNumeric objectKind,
        IList<ModuleCustomPropertyValueDTO> propertyValues, string encryptionKey)
    {
        var dao = Session.GetGenericDAO<ModuleCustomPropertyValue>();
        foreach (var dto in propertyValues)
        {
            var value = ObjectMapper.Map<ModuleCustomPropertyValueDTO, ModuleCustomPropertyValue>(dto);
            // The object's I3D and kind come from the parameters and override whatever the DTO
            // carried, so every value in the list is saved for this one object.
            value.ObjectI3D = objectI3D;
            value.ObjectKind = objectKind;
            // A value without an answer is never stored. If it already has a row (I3D > 0), that
            // row is deleted; a new value (I3D 0) is simply dropped.
            if (dto.HasNoAnswer())
            {
                if (value.I3D > 0)
                    await dao.Delete(v => v.I3D == value.I3D);
                continue;
            }

            // Encryption happens only when both the key and the value are non-empty; otherwise the
            // text is stored as given.
            if (!string.IsNullOrEmpty(encryptionKey) && !string.IsNullOrEmpty(value.ValueEncryptedString))
                value.ValueEncryptedString = new AESCryptoLogic().EncryptText(value.ValueEncryptedString, encryptionKey);
            await dao.SaveOrUpdate(value);
        }

        // Success is returned once the loop ends; no result is reported for individual values.
        return Result.AsSuccess();
    }
}
