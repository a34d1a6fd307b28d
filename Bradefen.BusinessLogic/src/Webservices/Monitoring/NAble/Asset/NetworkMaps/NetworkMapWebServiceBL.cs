/*
 * Converts network map views between stored entities and web-service DTOs, handing storage to
 * NetworkMapBL and device lookup to the SNMP detail BL, both built on the same session. Reads go
 * through GetNetworkMapViewsByFilter, which turns each stored item into the DTO matching its
 * concrete type. Saves run the other way, DTO to entity, and the stored result is then converted
 * back to a DTO. GetAllNewAssetManagementDevices combines a customer's devices with that
 * customer's views to report which views lack which device. The extension methods at the end copy
 * the fields shared by every item kind, in both directions.
 */
using AutoMapper;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.NetworkMap;
using Bradefen.DAO;
using Bradefen.BusinessLogic.Monitoring.NAble.Asset.NetworkMap;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.NetworkMaps;

/// <inheritdoc />
public class NetworkMapWebServiceBL : BaseBL
{
    private readonly NetworkMapBL _networkMapBL;
    private readonly AssetManagementSNMPDetailWebServiceBL _assetManagementBL;

    /// <inheritdoc />
    public NetworkMapWebServiceBL(DAOSession session) : base(session)
    {
        // Both helpers get the session given to this class, so all their work runs on the same
        // DAOSession as the base.
        _networkMapBL = new NetworkMapBL(session);
        _assetManagementBL = new AssetManagementSNMPDetailWebServiceBL(session);
    }

    /// <summary>
    /// Delete network map view
    /// </summary>
    /// <param name="networkMapViewI3D"></param>
    public async Task<Result> DeleteNetworkMapView(int networkMapViewI3D)
    {
        // The storage result is returned unchanged, since it carries no payload to convert.
        var result = await _networkMapBL.DeleteNetworkMapView(networkMapViewI3D);

        return result;
    }

    /// <summary>
    /// Get all new assetmanagementdevices
    /// </summary>
    public async Task<Result<IList<NewAssetManagementDeviceForNetworkMapDTO>>> GetAllNewAssetManagementDevices(
        NewAssetManagementDeviceForNetworkMapFilter filter)
    {
        var allManagementDevices =
            await this._assetManagementBL.GetAllAssetManagementSNMPDetailByCustomer(filter.CustomerI3D, null);

        // An empty filter is passed, so the views returned are narrowed to filter.CustomerI3D
        // below; both the device list and the views are per customer.
        var allViewsResult = await GetNetworkMapViewsByFilter(new NetworkMapViewFilter());
        // A failed view load is rewrapped into the device-list result type and no device data is
        // returned.
        if (allViewsResult.Status == ResultStatus.Error)
        {
            return Result<IList<NewAssetManagementDeviceForNetworkMapDTO>>.FromResult(allViewsResult);
        }

        var customerViews = allViewsResult.Data.Where(v => v.CustomerI3D == filter.CustomerI3D).ToList();

        // With no views for the customer, every device counts as new. These DTOs carry only the
        // device id, and no view ids are added to
        // NetworkMapViewWhereAssetManagementDeviceIsNotPresent, unlike the loop below.
        if (customerViews.Any() == false)
        {
            return Result<IList<NewAssetManagementDeviceForNetworkMapDTO>>.AsSuccess(
                allManagementDevices.Select(f => new NewAssetManagementDeviceForNetworkMapDTO()
                {
                    AssetManagementDeviceI3D = f.I3D
                }).ToList());
        }

        var newDevices = new List<NewAssetManagementDeviceForNetworkMapDTO>();

        // For each device and each customer view, the view's id is recorded against the device
        // when the device is absent from it. Example: devices 1 and 2, view A holding device 1,
        // view B empty, gives [1: {B}, 2: {A, B}]. A device present in every view gets no entry at
        // all. The cost grows with devices × views × items.
        foreach (var currentDevice in allManagementDevices)
        {
            foreach (var currentView in customerViews)
            {
                // Only device items can hold an AssetManagementDeviceI3D, so connectors,
                // containers and other kinds are dropped by the type test before matching.
                var deviceOccuranceInView = currentView.Items
                    .Where(f => f is NetworkMapDeviceDTO).Cast<NetworkMapDeviceDTO>()
                    .FirstOrDefault(f => f.AssetManagementDeviceI3D == currentDevice.I3D);

                if (deviceOccuranceInView != null)
                {
                    continue;
                }

                // The lookup keeps one DTO per device. The first view missing it creates the
                // entry, and each later missing view appends its id.
                var deviceToChange = newDevices.FirstOrDefault(f =>
                    f.AssetManagementDeviceI3D == currentDevice.I3D);

                if (deviceToChange == null)
                {
                    newDevices.Add(new NewAssetManagementDeviceForNetworkMapDTO()
                    {
                        AssetManagementDeviceI3D = currentDevice.I3D,
                        NetworkMapViewWhereAssetManagementDeviceIsNotPresent = new List<int>() { currentView.I3D }
                    });
                }
                else
                {
                    deviceToChange.NetworkMapViewWhereAssetManagementDeviceIsNotPresent.Add(currentView.I3D);
                }
            }
        }

        return Result<IList<NewAssetManagementDeviceForNetworkMapDTO>>.AsSuccess(newDevices);
    }

    /// <summary>
    /// Get network map views by filter
    /// </summary>
    /// <param name="filter"></param>
    public async Task<Result<IList<NetworkMapViewDTO>>> GetNetworkMapViewsByFilter(NetworkMapViewFilter filter)
    {
        // The filter goes unchanged to the storage BL. Each returned entity is converted, and one
        // item of an unlisted type throws ArgumentException for the whole call.
        var allResult = await _networkMapBL.GetNetworkMapViewsByFilter(filter);
        if (allResult.Status == ResultStatus.Error)
        {
            return Result<IList<NetworkMapViewDTO>>.FromResult(allResult);
        }

        return Result<IList<NetworkMapViewDTO>>.AsSuccess(
            allResult.Data.Select(ConvertNetworkMapViewToDTO).ToList());
    }

    /// <summary>
    /// Save or update network map view
    /// </summary>
    /// <param name="view"></param>
    /// <param name="user"></param>
    public async Task<Result<NetworkMapViewDTO>> SaveOrUpdateNetworkMapView(NetworkMapViewDTO view,
        LoggedInUser user)
    {
        // The DTO is converted before the save, so an unknown item DTO type throws before anything
        // is stored. The saved entity is converted back so the caller gets the values as stored.
        var saveResult = await _networkMapBL.SaveOrUpdateNetworkMapView(ConvertNetworkMapViewToEntity(view), user);
        if (saveResult.Status == ResultStatus.Error)
        {
            return Result<NetworkMapViewDTO>.FromResult(saveResult);
        }

        return Result<NetworkMapViewDTO>.AsSuccess(ConvertNetworkMapViewToDTO(saveResult.Data));
    }


    /// <summary>
    /// Conversion
    /// </summary>
    /// <param name="entity"></param>
    /// <returns></returns>
    private NetworkMapViewDTO ConvertNetworkMapViewToDTO(NetworkMapView entity)
    {
        // Items go into a new list, one converted DTO per entity item, in the same order. The
        // view-level fields are copied one to one.
        return new NetworkMapViewDTO
        {
            Text = entity.Text,
            I3D = entity.I3D,
            Items = new List<NetworkMapItemDTO>(entity.Items.Select(ConvertNetworkMapItemToDTO)),
            CustomerI3D = entity.CustomerI3D,
            LayoutStrategy = entity.LayoutStrategy,
            CreatedDate = entity.CreatedDate,
            CreatedByEmployeeI3D = entity.CreatedByEmployeeI3D,
            ChangedByEmployeeI3D = entity.ChangedByEmployeeI3D,
            LastChangedDate = entity.LastChangedDate,
            Preview = entity.Preview
        };
    }

    /// <summary>
    /// Converts an entity to a DTO defaults
    /// </summary>
    private NetworkMapItemDTO ConvertNetworkMapItemToDTO(NetworkMapItem item)
    {
        // Each branch copies the fields specific to its kind. SetDefaultsForDTO then copies the
        // shared base fields and returns the same object typed as the base DTO. The type tests run
        // in the order written, and the first match wins.
        if (item is NetworkMapDevice device)
        {
            return new NetworkMapDeviceDTO()
            {
                AssetManagementDeviceI3D = device.AssetManagementDeviceI3D,
                Color = device.Color,
                ShapeVectorName = device.ShapeVectorName,
            }.SetDefaultsForDTO(device);
        }

        // Connectors link items through StartDeviceI3D/EndDeviceI3D and the FirstSave…Guid pair,
        // all copied as they are.
        if (item is NetworkMapConnector connector)
        {
            return new NetworkMapConnectorDTO()
            {
                Waypoints = connector.Waypoints,
                FirstSaveEndDeviceGuid = connector.FirstSaveEndDeviceGuid,
                FirstSaveStartDeviceGuid = connector.FirstSaveStartDeviceGuid,
                EndDeviceI3D = connector.EndDeviceI3D,
                StartDeviceI3D = connector.StartDeviceI3D,
                EndArrow = connector.EndArrow,
                ConnectorType = connector.ConnectorType
            }.SetDefaultsForDTO(connector);
        }

        if (item is NetworkMapContainer container)
        {
            return new NetworkMapContainerDTO()
            {
                ChildrenI3Ds = container.ChildrenI3Ds,
                FirstSaveChildrenGuids = container.FirstSaveChildrenGuids
            }.SetDefaultsForDTO(container);
        }

        if (item is NetworkMapSegment segment)
        {
            return new NetworkMapSegmentDTO()
            {
                Color = segment.Color,
                SubnetAddress = segment.SubnetAddress,
                SubnetMask = segment.SubnetMask,
                Cidr = segment.Cidr,
                ShapeVectorName = segment.ShapeVectorName
            }.SetDefaultsForDTO(segment);
        }

        if (item is NetworkMapCustom custom)
        {
            return new NetworkMapCustomDTO()
            {
                Color = custom.Color,
                ShapeVectorName = custom.ShapeVectorName
            }.SetDefaultsForDTO(custom);
        }

        if (item is NetworkMapImage image)
        {
            return new NetworkMapImageDTO()
            {
                Image = image.Image,
            }.SetDefaultsForDTO(image);
        }

        if (item is NetworkMapRichText richText)
        {
            return new NetworkMapRichTextDTO()
            {
                RichText = richText.RichText
            }.SetDefaultsForDTO(richText);
        }

        // An item matching none of the seven kinds ends the conversion with ArgumentException.
        throw new ArgumentException();
    }

    /// <summary>
    /// This mirrors ConvertNetworkMapViewToDTO field for field, so a field added to one direction
    /// must also be added here to survive a save.
    /// </summary>
    private NetworkMapView ConvertNetworkMapViewToEntity(NetworkMapViewDTO viewDTO)
    {
        return new NetworkMapView()
        {
            Text = viewDTO.Text,
            I3D = viewDTO.I3D,
            Items = new List<NetworkMapItem>(viewDTO.Items.Select(ConvertNetworkMapItemToEntity)),
            CustomerI3D = viewDTO.CustomerI3D,
            LayoutStrategy = viewDTO.LayoutStrategy,
            CreatedDate = viewDTO.CreatedDate,
            CreatedByEmployeeI3D = viewDTO.CreatedByEmployeeI3D,
            ChangedByEmployeeI3D = viewDTO.ChangedByEmployeeI3D,
            LastChangedDate = viewDTO.LastChangedDate,
            Preview = viewDTO.Preview
        };
    }

    private NetworkMapItem ConvertNetworkMapItemToEntity(NetworkMapItemDTO itemDTO)
    {
        if (itemDTO is NetworkMapDeviceDTO device)
        {
            return new NetworkMapDevice()
            {
                AssetManagementDeviceI3D = device.AssetManagementDeviceI3D,
                Color = device.Color,
                ShapeVectorName = device.ShapeVectorName
            }.SetDefaultsForEntity(device);
        }

        if (itemDTO is NetworkMapConnectorDTO connector)
        {
            // A null waypoint list becomes an empty list, so the entity always holds a list.
            // ChildrenI3Ds below gets the same treatment. The DTO-direction converter replaces
            // neither.
            return new NetworkMapConnector()
            {
                Waypoints = connector.Waypoints ?? new List<System.Drawing.Point>(),
                FirstSaveEndDeviceGuid = connector.FirstSaveEndDeviceGuid,
                FirstSaveStartDeviceGuid = connector.FirstSaveStartDeviceGuid,
                EndDeviceI3D = connector.EndDeviceI3D,
                StartDeviceI3D = connector.StartDeviceI3D,
                ConnectorType = connector.ConnectorType,
                EndArrow = connector.EndArrow,
            }.SetDefaultsForEntity(connector);
        }

        if (itemDTO is NetworkMapContainerDTO container)
        {
            // FirstSaveChildrenGuids is copied as is, null included, unlike ChildrenI3Ds.
            return new NetworkMapContainer()
            {
                ChildrenI3Ds = container.ChildrenI3Ds ?? new List<int>(),
                FirstSaveChildrenGuids = container.FirstSaveChildrenGuids
            }.SetDefaultsForEntity(container);
        }

        if (itemDTO is NetworkMapSegmentDTO segment)
        {
            return new NetworkMapSegment()
            {
                Color = segment.Color,
                SubnetAddress = segment.SubnetAddress,
                SubnetMask = segment.SubnetMask,
                Cidr = segment.Cidr,
                ShapeVectorName = segment.ShapeVectorName
            }.SetDefaultsForEntity(segment);
        }

        if (itemDTO is NetworkMapCustomDTO custom)
        {
            return new NetworkMapCustom()
            {
                ShapeVectorName = custom.ShapeVectorName,
                Color = custom.Color,
            }.SetDefaultsForEntity(custom);
        }

        if (itemDTO is NetworkMapImageDTO image)
        {
            return new NetworkMapImage()
            {
                Image = image.Image,
            }.SetDefaultsForEntity(image);
        }

        if (itemDTO is NetworkMapRichTextDTO richText)
        {
            return new NetworkMapRichText()
            {
                RichText = richText.RichText
            }.SetDefaultsForEntity(richText);
        }

        // A DTO matching none of the seven kinds throws ArgumentException, and
        // SaveOrUpdateNetworkMapView then never reaches storage.
        throw new ArgumentException();
    }
}

/// <summary>
/// These are shared copy helpers for the base fields common to every item kind. Each returns its
/// target so it can chain after a derived-type object initializer and give back the base type.
/// </summary>
public static class NetworkMapItemExtensions
{
    /// <summary>
    /// This copies ten base fields from DTO to entity, the identity, view link, FirstSaveGuid,
    /// visibility, angle, pin state, comment and ZLevel among them. It overwrites whatever the
    /// initializer set for them.
    /// </summary>
    public static NetworkMapItem SetDefaultsForEntity(this NetworkMapItem self, NetworkMapItemDTO dto)
    {
        self.I3D = dto.I3D;
        self.Text = dto.Text;
        self.Item = dto.Item;
        self.FirstSaveGuid = dto.FirstSaveGuid;
        self.NetworkMapViewI3D = dto.NetworkMapViewI3D;
        self.ItemVisibility = dto.ItemVisibility;
        self.ItemAngle = dto.ItemAngle;
        self.IsPinned = dto.IsPinned;
        self.RichTextComment = dto.RichTextComment;
        self.ZLevel = dto.ZLevel;

        return self;
    }

    /// <summary>
    /// This is the exact mirror of SetDefaultsForEntity with the same ten fields. A base field
    /// added to only one of them is lost on a round trip through save and reload.
    /// </summary>
    public static NetworkMapItemDTO SetDefaultsForDTO(this NetworkMapItemDTO self, NetworkMapItem entity)
    {
        self.I3D = entity.I3D;
        self.Text = entity.Text;
        self.Item = entity.Item;
        self.FirstSaveGuid = entity.FirstSaveGuid;
        self.NetworkMapViewI3D = entity.NetworkMapViewI3D;
        self.ItemVisibility = entity.ItemVisibility;
        self.ItemAngle = entity.ItemAngle;
        self.IsPinned = entity.IsPinned;
        self.RichTextComment = entity.RichTextComment;
        self.ZLevel = entity.ZLevel;

        return self;
    }
}
