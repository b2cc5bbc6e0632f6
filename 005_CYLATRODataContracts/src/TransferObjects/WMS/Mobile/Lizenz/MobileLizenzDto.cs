/*
 * Holds an Active flag, an integer Limited and a nullable DateTime Exprires that may stay null.
 */
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Lizenz
{
    public class MobileLizenzDto
    {
        [DataMember]
        public bool Active { get; set; }

        [DataMember]
        public DateTime? Exprires { get; set; }

        [DataMember]
        public int Limited { get; set; }
    }
}
