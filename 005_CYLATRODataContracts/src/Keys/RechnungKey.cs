 namespace CYLATRO.Data.Contracts.Keys
 {
     using System.ComponentModel.DataAnnotations;
     using System.Diagnostics;
     using System.Runtime.Serialization;

     /// <summary>
     /// Die Rechnungskey
     /// </summary>
     [DataContract(Name = "RechnungKey")]
     [System.Serializable]
     [DebuggerDisplay("kRechnung: {kRechnung}")]
     public class RechnungKey : SimpleIdentityKeyBase<RechnungKey>
     {
         /// <summary>Initializes a new instance of the <see cref="RechnungKey"/> class.</summary>
         public RechnungKey()
             : base(0)
         {
         }

         /// <summary>
         /// Initializes a new instance of the <see cref="RechnungKey"/> class.
         /// </summary>
         /// <param name="kRechnung">The kRechnung.</param>
         public RechnungKey(int kRechnung)
             : base(kRechnung)
         {
         }

         /// <summary>Gets the KRechnung.</summary>
         /// <value>The KRechnung.</value>
         [DataMember(Name = "kRechnung")]
         [Key]
         public int kRechnung { get => this.Identifier; private set => this.Identifier = value; }
     }
 }
