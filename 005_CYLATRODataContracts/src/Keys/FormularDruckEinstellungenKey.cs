namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for FormularDruckEinstellungen.
    /// </summary>
    [DataContract(Name = "FormularDruckEinstellungenKey")]
    [System.Serializable]
    [DebuggerDisplay("kFormularDruckEinstellungen: {kFormularDruckEinstellungen}")]
    public class FormularDruckEinstellungenKey : SimpleIdentityKeyBase<FormularDruckEinstellungenKey>
    {
        /// <summary>Initializes a new instance of the <see cref="FormularDruckEinstellungenKey"/> class.</summary>
        public FormularDruckEinstellungenKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="FormularDruckEinstellungenKey"/> class.</summary>
        /// <param name="kFormularDruckEinstellungen">The kFormularDruckEinstellungen.</param>
        public FormularDruckEinstellungenKey(int kFormularDruckEinstellungen)
            : base(kFormularDruckEinstellungen)
        {
        }

        /// <summary>Gets the kFormularDruckEinstellungen.</summary>
        [DataMember(Name = "kFormularDruckEinstellungen")]
        [Key]
        public int kFormularDruckEinstellungen
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
