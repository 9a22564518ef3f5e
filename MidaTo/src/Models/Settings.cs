/*
 * Per-client app configuration read from JSON and held in Realm, with status flags, a logo, and
 * service and webview lists.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Realms;

namespace MidaTo.Models
{
    [Preserve(AllMembers = true)]
    public class Settings : RealmObject
    {
        /// <summary>
        /// Realm keeps one Settings per client id.
        /// </summary>
        [PrimaryKey]
        [JsonProperty("clientId")]
        public long ClientId { get; set; }

        [JsonProperty("environment")]
        public string Environment { get; set; }

        [JsonProperty("enabled")]
        public bool Enabled { get; set; }

        [JsonProperty("maintenance")]
        public bool Maintenance { get; set; }

        [JsonProperty("logo")]
        public Logo Logo { get; set; }

        [JsonProperty("services")]
        public IList<Service> Services { get; }

        [JsonProperty("webviews")]
        public IList<Webview> Webviews { get; }

        /// <summary>
        /// Realm does not store the token, but Json.NET still reads and writes it under its
        /// property name.
        /// </summary>
        [Realms.Ignored]
        public ViewModels.TokenViewModel Token { get; set; }
    }
}
