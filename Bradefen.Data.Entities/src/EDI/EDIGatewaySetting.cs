/*
 * Configures one EDI gateway: its setting kind, gateway kind and server kind, its connection data
 * and an auto-start schedule. GetURLWithPath joins Server and Path into a base URL that ends in a
 * slash. Its file overload resolves a file name against that base. UpdateNextStartTime moves the
 * next run forward by AutoStartInterval minutes from now.
 */
using System;

namespace Bradefen.Data.Entities.EDI
{
    public class EDIGatewaySetting : DBEntity
    {
        #region Constructor

        /// <summary>
        /// Text fields start as empty strings, not null, and State starts at 1.
        /// </summary>
        public EDIGatewaySetting()
        {
            this.Caption = "";
            this.Server = "";
            this.Path = "";
            this.UserName = "";
            this.Password = "";
            this.State = 1;
        }

        #endregion

        #region Methods

        public virtual string GetURLWithPath()
        {
            string destination = this.Server;

            if (!string.IsNullOrWhiteSpace(this.Path))
            {
                var baseUri = new Uri(destination);
                destination = new Uri(baseUri, this.Path).AbsoluteUri;
            }

            if (!destination.EndsWith("/"))
            {
                destination += "/";
            }

            return destination;
        }

        public virtual string GetURLWithPath(string file)
        {
            string destination = GetURLWithPath();

            if (string.IsNullOrWhiteSpace(destination))
            { 
                return string.Empty;
            } 

            var baseUri = new Uri(destination);
            return new Uri(baseUri, file).AbsoluteUri;
        }

        /// <summary>
        /// Uses local time. An interval of 0 sets the next start to now, and a negative interval
        /// puts it in the past.
        /// </summary>
        public virtual void UpdateNextStartTime()
        {
            this.NextStartTime = DateTime.Now.AddMinutes(this.AutoStartInterval);
        }

        #endregion

        #region Properties

        #region General

        public virtual string Caption { get; set; }

        public virtual EdiGatewaySettingKind SettingKind { get; set; }

        public virtual EdiGatewayKind EDIKind { get; set; }

        public virtual EdiGatewayServerKind ServerKind { get; set; }

        #endregion

        #region Connection

        public virtual string Server { get; set; }

        public virtual string Path { get; set; }

        public virtual string UserName { get; set; }

        public virtual string Password { get; set; }

        #endregion

        #region Settings

        public virtual int ObjectI3D { get; set; }

        public virtual string VariableExportFields { get; set; }

        #endregion

        #region Auto-Start

        public virtual bool AutoStart { get; set; }

        /// <summary>
        /// Measured in minutes, as UpdateNextStartTime uses it.
        /// </summary>
        public virtual int AutoStartInterval { get; set; }

        public virtual DateTime NextStartTime { get; set; }

        #endregion

        #endregion
    }
}
