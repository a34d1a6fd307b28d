/*
 * Maps every kind of network map item onto one table. NetworkMapItemMaps maps the shared columns
 * and names the discriminator column, and each SubclassMap adds its own columns and the text it
 * writes to ItemType. On load, NHibernate reads ItemType to choose which subclass to create for
 * each row. The rectangle, waypoints and child lists are stored through JsonTextCustomType as
 * single text columns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Bradefen.DAO.UserTypes;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.NetworkMap;
using FluentNHibernate.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.NetworkMap;

/// <summary>
/// The items of a network map view, all kinds on one table. Names chosen here (no script names the table or a
/// discriminator): table NetworkMapItems after NetworkMapViews, the kind in column ItemType (the class name without
/// NetworkMap), columns after the properties; the rectangle and the lists as their JSON text. The kinds load eagerly,
/// as the base does: their properties are not virtual.
/// </summary>
public class NetworkMapItemMaps : ClassMap<NetworkMapItem>
{
    public NetworkMapItemMaps()
    {
        Table("NetworkMapItems");
        Id(m => m.I3D).Column("I3D");
        // Changing a DiscriminatorValue below stops rows already saved with the old text from
        // matching their class.
        DiscriminateSubClassesOnColumn("ItemType");
        // With no Column call the column takes the property name, here and in every Map of this
        // file.
        Map(m => m.NetworkMapViewI3D);
        // The rectangle goes to the database as one JSON text, so SQL cannot filter on its
        // coordinates.
        Map(m => m.Item).CustomType<JsonTextCustomType<Rectangle>>();
        Map(m => m.ItemAngle);
        // int.MaxValue lifts the default length limit, so long texts are not cut off.
        Map(m => m.Text).Length(int.MaxValue);
        Map(m => m.FirstSaveGuid).Nullable();
        Map(m => m.ItemVisibility).CustomType<BradefenVisibility>();
        Map(m => m.IsPinned);
        Map(m => m.ZLevel);
        Map(m => m.RichTextComment).Length(int.MaxValue);
    }
}

public class NetworkMapConnectorMaps : SubclassMap<NetworkMapConnector>
{
    public NetworkMapConnectorMaps()
    {
        // NHibernate compares this text with ItemType to pick NetworkMapConnector when it builds
        // the object.
        DiscriminatorValue("Connector");
        Not.LazyLoad();
        // All kinds share one table, so rows of other kinds leave this column and the other
        // subclass columns empty.
        Map(m => m.StartDeviceI3D);
        Map(m => m.FirstSaveStartDeviceGuid).Nullable();
        Map(m => m.EndDeviceI3D);
        Map(m => m.FirstSaveEndDeviceGuid).Nullable();
        // The waypoints are written whole as a single JSON text, so changing one point rewrites
        // the entire list.
        Map(m => m.Waypoints).CustomType<JsonTextCustomType<IList<Point>>>();
        Map(m => m.EndArrow);
        Map(m => m.ConnectorType);
    }
}

public class NetworkMapContainerMaps : SubclassMap<NetworkMapContainer>
{
    public NetworkMapContainerMaps()
    {
        DiscriminatorValue("Container");
        Not.LazyLoad();
        // The child keys sit inside the JSON text, so SQL queries cannot join on them.
        Map(m => m.ChildrenI3Ds).CustomType<JsonTextCustomType<IList<int>>>();
        Map(m => m.FirstSaveChildrenGuids).CustomType<JsonTextCustomType<IList<Guid?>>>();
    }
}

public class NetworkMapCustomMaps : SubclassMap<NetworkMapCustom>
{
    public NetworkMapCustomMaps()
    {
        DiscriminatorValue("Custom");
        Not.LazyLoad();
        Map(m => m.ShapeVectorName);
        Map(m => m.Color);
    }
}

public class NetworkMapDeviceMaps : SubclassMap<NetworkMapDevice>
{
    public NetworkMapDeviceMaps()
    {
        DiscriminatorValue("Device");
        Not.LazyLoad();
        Map(m => m.AssetManagementDeviceI3D).Nullable();
        // Color and ShapeVectorName are mapped by Custom, Device and Segment alike, so all three
        // use the same columns of the shared table.
        Map(m => m.Color);
        Map(m => m.ShapeVectorName);
    }
}

public class NetworkMapImageMaps : SubclassMap<NetworkMapImage>
{
    public NetworkMapImageMaps()
    {
        DiscriminatorValue("Image");
        Not.LazyLoad();
        Map(m => m.Image).Length(int.MaxValue);
    }
}

public class NetworkMapRichTextMaps : SubclassMap<NetworkMapRichText>
{
    public NetworkMapRichTextMaps()
    {
        DiscriminatorValue("RichText");
        Not.LazyLoad();
        Map(m => m.RichText).Length(int.MaxValue);
    }
}

public class NetworkMapSegmentMaps : SubclassMap<NetworkMapSegment>
{
    public NetworkMapSegmentMaps()
    {
        DiscriminatorValue("Segment");
        Not.LazyLoad();
        Map(m => m.Color);
        Map(m => m.SubnetAddress);
        Map(m => m.SubnetMask);
        Map(m => m.Cidr);
        Map(m => m.ShapeVectorName);
    }
}
