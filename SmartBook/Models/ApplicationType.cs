/*
 * A mutable property bag with no behavior. AppDeviceNo, Version and FileSize default to zero and
 * Result to false. Every string property, including Mail and Password, stays null until a caller
 * assigns it.
 */
using System;

namespace SmartBook.Models
{
    public class ApplicationType
    {
        public int AppDeviceNo { get; set; } = 0;//Bu cihaza verilen yayinevine ait app no 
        public int Version { get; set; } = 0;
        public string DeviceId { get; set; }
        public string PublisherGuid { get; set; }
        public string UserId { get; set; } //Web sistemindeki id             
        public string BookGuid { get; set; }
        public string GWebSiteGuid { get; set; }
        public string VersionName { get; set; } //Arayuzde gosterilecek olan versiyon adi        
        public string Mail { get; set; }
        public string Password { get; set; }
        public string DeviceDescription { get; set; }
        public bool Result { get; set; } = false;
        public string Answer { get; set; }
        public long FileSize { get; set; } = 0;
    }
}
