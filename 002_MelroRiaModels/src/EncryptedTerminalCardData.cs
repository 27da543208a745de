namespace MelroRia.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Encrypted card payload from a terminal. None of the data strings is required by Validate; it
    /// enforces only their maximum lengths and the billing rules.
    /// </summary>
    public class EncryptedTerminalCardData
    {
        /// <summary>
        /// Initializes a new instance of the EncryptedTerminalCardData class.
        /// </summary>
        public EncryptedTerminalCardData()
        {
        }

        /// <summary>
        /// Initializes a new instance of the EncryptedTerminalCardData class.
        /// </summary>
        public EncryptedTerminalCardData(int deviceType, string encryptedSingleStringAllData = default(string), string encryptedTrack1Data = default(string), string encryptedTrack2Data = default(string), string keySerialNumber = default(string), AccountHolderInformation billingInformation = default(AccountHolderInformation))
        {
            // DeviceType is the only required constructor argument. It is an int, so it always
            // serializes, and an unset value goes out as 0.
            EncryptedSingleStringAllData = encryptedSingleStringAllData;
            EncryptedTrack1Data = encryptedTrack1Data;
            EncryptedTrack2Data = encryptedTrack2Data;
            KeySerialNumber = keySerialNumber;
            DeviceType = deviceType;
            BillingInformation = billingInformation;
        }

        /// <summary>
        ///     For Worldpay devices, this is our merchant managed public key on
        ///     the terminal. Our device partners send AES encrypted data in 1
        ///     string in the format of
        ///     "|cardNumber|expMonth|expYear|cvv|zip|address|encryptedLegacyMagstripeTrack1|encryptedLegacyMagstripeTrack2|"
        /// </summary>
        [JsonProperty(PropertyName = "encryptedSingleStringAllData")]
        public string EncryptedSingleStringAllData { get; set; }

        /// <summary>
        ///     For Bluetooth readers connecting via our web library, this can
        ///     be track 1, start sentinel, to end at the end sentinel
        /// </summary>
        [JsonProperty(PropertyName = "encryptedTrack1Data")]
        public string EncryptedTrack1Data { get; set; }

        /// <summary>
        /// Track 2 has the same 200-character cap as track 1. The single-string form allows up to
        /// 2000 characters because it carries several fields and both tracks in one value.
        /// </summary>
        [JsonProperty(PropertyName = "encryptedTrack2Data")]
        public string EncryptedTrack2Data { get; set; }

        /// <summary>
        ///     Received with the clear text encryptedSingleStringAllData when
        ///     the AES key is rotated
        /// </summary>
        [JsonProperty(PropertyName = "keySerialNumber")]
        public string KeySerialNumber { get; set; }

        /// <summary>
        ///     Common encrypted options are:
        ///     WorldpayLane260, WorldpayLane3000, WorldpayOnGuardBlueSnap,
        ///     WorldpayOnGuardRBA, MagtekEdynamo, IdTechSecureMag,
        ///     WorldpayMiuraM007, IdTechSredkey, WorldpayMiuraSPP,
        ///     Other, VerifoneUX100, VerifoneUX300, VerifoneTransac,
        ///     ApriVA
        /// </summary>
        [JsonProperty(PropertyName = "deviceType")]
        public int DeviceType { get; set; }

        [JsonProperty(PropertyName = "billingInformation")]
        public AccountHolderInformation BillingInformation { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Each length check runs only for a non-null string. An empty string passes every
            // check, because the minimum length of 0 can never be broken.
            if (EncryptedSingleStringAllData != null) {
                if (EncryptedSingleStringAllData.Length > 2000) {
                    throw new ValidationException(ValidationRules.MaxLength, "EncryptedSingleStringAllData", 2000);
                }
                if (EncryptedSingleStringAllData.Length < 0) {
                    throw new ValidationException(ValidationRules.MinLength, "EncryptedSingleStringAllData", 0);
                }
            }
            if (EncryptedTrack1Data != null) {
                if (EncryptedTrack1Data.Length > 200) {
                    throw new ValidationException(ValidationRules.MaxLength, "EncryptedTrack1Data", 200);
                }
                if (EncryptedTrack1Data.Length < 0) {
                    throw new ValidationException(ValidationRules.MinLength, "EncryptedTrack1Data", 0);
                }
            }
            if (EncryptedTrack2Data != null) {
                if (EncryptedTrack2Data.Length > 200) {
                    throw new ValidationException(ValidationRules.MaxLength, "EncryptedTrack2Data", 200);
                }
                if (EncryptedTrack2Data.Length < 0) {
                    throw new ValidationException(ValidationRules.MinLength, "EncryptedTrack2Data", 0);
                }
            }
            if (KeySerialNumber != null) {
                if (KeySerialNumber.Length > 100) {
                    throw new ValidationException(ValidationRules.MaxLength, "KeySerialNumber", 100);
                }
                if (KeySerialNumber.Length < 0) {
                    throw new ValidationException(ValidationRules.MinLength, "KeySerialNumber", 0);
                }
            }
	        // Billing details are checked only when supplied.
	        if (BillingInformation != null) {
                BillingInformation.Validate();
            }
        }
    }
}
