/*
 * Offers an asset fetch and a connection check, but neither contacts the service: the fetch yields
 * an empty list and the check always throws.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using System;
using System.Collections.Generic;

namespace Bradefen.Gateway.Monitoring.NAble.Asset
{
    public class NAbleWrapper
    {
        private string[] assetTypes = new string[] { "device", "osfeature", "os", "computersystem", "processor",
            "logicaldevice", "physicaldrive", "mediaaccessdevice", "networkadapter",
            "printer", "port", "service", "application", "motherboard", "videocontroller",
            "memory", "folderforshare", "patch", "customer", "socustomer", "raidcontroller",
            "mappeddrive", "usbdevice"
        };

        /// <summary>
        /// All four arguments are ignored; each call returns a new empty list, so callers get zero
        /// assets rather than null.
        /// </summary>
        public IList<AssetManagementAsset> GetAssetsFromWebService(string version, string username, string password, string url)
        {
            IList<AssetManagementAsset> assets = new List<AssetManagementAsset>();
            return assets;
        }

        /// <summary>
        /// Every call throws a plain Exception, so callers must catch it.
        /// </summary>
        public bool CheckConnection(string version, string username, string password, string url)
        {
            throw new Exception("NAble connection is not supported anymore!");
        }
    }
}
