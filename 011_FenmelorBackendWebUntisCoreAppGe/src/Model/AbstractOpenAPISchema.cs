namespace Fenmelor.Backend.WebUntisCore.App.Generated.Model
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Newtonsoft.Json.Serialization;

    /// <summary>
    /// Represents an abstract schema of any type in the OpenAPI document.
    /// </summary>
    public abstract class AbstractOpenAPISchema
    {
        // ReSharper disable once InconsistentNaming

        /// <summary>
        /// The underlying instance of the content that the
        /// schema represents.
        /// </summary>
        public abstract object ActualInstance { get; set; }

        /// <summary>
        /// Converts the instance into JSON string.
        /// </summary>
        public abstract string ToJson();

        /// <summary>
        /// Gets a flag to indicate if the schema can be nullable.
        /// </summary>
        public bool IsNullable { get; protected set; }

        /// <summary>
        /// Gets or sets the schema type, which indicates
        /// the type that can be used by the schema.
        /// </summary>
        public string SchemaType { get; protected set; }

        /// <summary>
        /// The serializer settings used for models of a type or
        /// inherited by a type that does not declare additional
        /// properties.
        /// </summary>
        public static readonly JsonSerializerSettings SerializerSettings =
            new JsonSerializerSettings
            {
                ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
                MissingMemberHandling = MissingMemberHandling.Error,
                ContractResolver = new DefaultContractResolver()
                {
                    NamingStrategy = new CamelCaseNamingStrategy()
                    {
                        OverrideSpecifiedNames = false
                    }
                }
            };

        /// <summary>
        /// The serializer settings used for models of a type or
        /// inherited by a type that **do** declare additional
        /// properties.
        /// </summary>
        public static readonly JsonSerializerSettings AdditionalPropertiesSerializerSettings =
            new JsonSerializerSettings
            {
                ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
                MissingMemberHandling = MissingMemberHandling.Ignore,
                ContractResolver = new DefaultContractResolver()
                {
                    NamingStrategy = new CamelCaseNamingStrategy()
                    {
                        OverrideSpecifiedNames = false
                    }
                }
            };
    }
}
