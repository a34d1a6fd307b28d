/*
 * Asset categories numbered 0 to 22 and marked serializable. Explicit values tie each name to a
 * fixed number, so reordering the members leaves their numbers unchanged, and each number from 0
 * through 22 is used exactly once.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    [Serializable()]
    public enum AssetType
    {
        Device = 0,
        OS = 1,
        OSFeature = 2,
        ComputerSystem = 3,
        Processor = 4,
        LogicalDevice = 5,
        PhysicalDrive = 6,
        MediaAccessDevice = 7,
        NetworkAdaptor = 8,
        Printer = 9,
        Port = 10,
        Service = 11,
        Application = 12,
        Motherboard = 13,
        VideoController = 14,
        Memory = 15,
        FoldersForShare = 16,
        Patch = 17,
        Customer = 18,
        SOCustomer = 19,
        USBDevices = 20,
        RAIDController = 21,
        MappedDrive = 22
    }
}
