/*
 * Request body for saving a batch of asset-management event log entries, sent together with a
 * FirstCall flag.
 */
using Bradefen.Data.WebServices.Administration.AssetManagement;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.WebServices.DocuBoard
{
    public class AssetManagementEventlogSaveRequest
    {
        public List<AssetManagementEventlogDTO> EventList { get; set; }
        public Boolean FirstCall { get; set; }
    }
}
