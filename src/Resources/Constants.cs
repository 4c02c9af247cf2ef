using System;

namespace Resources
{
    public static class Constants
    {
        /// <summary>
        /// The Media Composer versions that AvidCheck accepts, compared as major.minor.
        /// </summary>
        public static readonly Version AVID_ALLOWED_VERSION_MIN = new Version(8, 4);
        public static readonly Version AVID_ALLOWED_VERSION_MAX = new Version(2024, 12);

        /// <summary>
        /// The update feeds of the release, alpha and beta channels. A deployer puts their own
        /// feed addresses here.
        /// </summary>
        public const string SPARKLE_APPCAST = "https://updates.example.com/appcast.xml";
        public const string SPARKLE_APPCAST_ALPHA = "https://updates.example.com/appcast-alpha.xml";
        public const string SPARKLE_APPCAST_BETA = "https://updates.example.com/appcast-beta.xml";

        /// <summary>
        /// The DSA public key, as Base64 of its XML form, that a downloaded installer's signature
        /// must verify against.
        /// </summary>
        public const string SPARKLE_PUB_KEY = "PERTQUtleVZhbHVlPjxQPis1NUlLRUdLNk5icHZ1WFljbFZwK2VUQ0YxcDJGQmoyV3MrZzEyMEdDWkRGVFljNWE3TDk2N1ZnaVN2OUlRdURUckR5aTlpQUhVYm5nckxRcU1ldmVjalNZcHJxNVZ2Y2cxYVJQUkozUll5dnNBZnRab3NpOHFGbnliMEZGRVhCbjhPWExjdWNTZEltaDUvSldlcWRldFV3T2VSUUZXbWVVSGF0VjJmc0h5OD08L1A+PFE+ODlxR2JPR3BaYjUxdGZIOTlZVktWT1FQRkZVPTwvUT48Rz5tcTdqOVFsdHlibXpWaExrcno5STBZZzRHanRhWm5DWEpDakJrQU1GYVE3cEJtc0hJa0F4QURlN3pyUVVPdW56TC91THFIWTBiWnFXZFAyMUE3dGtrMUxqQ3FrRzJacEJRaERWRitTcmhQK29zTmowWmp5WHlIRW9UZEs4YnI4Zm5hL2JwM05mck9VeVE1bktpZllla2w3Rm9FNS9Vais3NGh2WlA5ZGtEKzA9PC9HPjxZPitqUnFiT1V4Zms1Z3NvanpHc0JRRjQ4ZXdpQnp4V2ZNamR3WThORENGNTZHZ2Y0YzhoYk1aOU0yekZyODIwQXZCSjhLUi96V1FIZ3Z5dHFZblQ0RjJwRUx1dmR5OXVSMkJGYTFMcG5OdW9yVmVWWm4waDRCaVo2cnF4NmdlQWRNMHliTXVtdGJTWHliSm9PNHJYUzV5UVdWS2d0VE15UmdGM2RrT0NnRk9xZz08L1k+PEo+QUFBQUFRZ214R201OExvcHBMUXYwRTB0Vk9zeStOdkZxRnQzK2M1YTByVzdQRldMZzcraXphSFpOeFJDRHRoSmtOcys1RnRLaU8xeGNIc3FFaVFHVlJlbDdVTXpUNFdiT0RnZHRnTklXZnM2RmxpZTkvTXNQRmhpOU5rSkRNTGszRlhScVR6TE9SaFFFbEpwMDlYQWRnPT08L0o+PFNlZWQ+TTlYMG5BUXg0SXVISHoxeDZRT0xUQWVFaDUwPTwvU2VlZD48UGdlbkNvdW50ZXI+dlE9PTwvUGdlbkNvdW50ZXI+PC9EU0FLZXlWYWx1ZT4=";
    }
}
