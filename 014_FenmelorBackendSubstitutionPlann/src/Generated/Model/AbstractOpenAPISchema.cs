using System;
using NodaTime;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace Fenmelor.Backend.SubstitutionPlanning.Generated.Model
{
    /// <summary>  
    /// OpenAPI schema: https://github.com/OpenAPITools/openapi-generator/blob/master/docs/openapi-3.0.md#schemaObject
    /// Currently, the spec merely allows for free-form additional properties at the same level as regular properties, 
    /// which is why we can get away with composing a model from this abstract base 
    /// rather than from the interface - since properties defined on the concrete model aren't really additional properties.
    /// Additional properties are, in this case, properties that we couldn't deserialize.    
    /// </summary>
    public abstract class AbstractOpenAPISchema
    {
        /// <summary>
        /// Strict settings. MissingMemberHandling.Error makes any JSON property with no matching
        /// member throw.
        /// </summary>
        public static readonly JsonSerializerSettings SerializerSettings = new JsonSerializerSettings
        {
            ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
            MissingMemberHandling = MissingMemberHandling.Error,
            ContractResolver = new Newtonsoft.Json.Serialization.DefaultContractResolver()
            {
                NamingStrategy = new CamelCaseNamingStrategy()
                {
                    OverrideSpecifiedNames = false
                }
            }
        };

        /// <summary>
        /// Lenient twin of the strict settings. Unknown JSON members are dropped rather than
        /// raising an error, which suits collecting properties that couldn't be deserialized.
        /// </summary>
        public static readonly JsonSerializerSettings AdditionalPropertiesSerializerSettings = new JsonSerializerSettings
        {
            ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
            MissingMemberHandling = MissingMemberHandling.Ignore,
            ContractResolver = new Newtonsoft.Json.Serialization.DefaultContractResolver()
            {
                NamingStrategy = new CamelCaseNamingStrategy()
                {
                    OverrideSpecifiedNames = false
                }
            }
        };

        /// <summary>
        /// Gets or Sets the actual instance
        /// </summary>
        public abstract Object ActualInstance { get; set; }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public abstract string ToJson();

        /// <summary>
        /// Indicates whether the property may take a null value
        /// </summary>
        public bool IsNullable { get; protected set; }

        /// <summary>
        /// Returns a type of OpenAPI schema related to the property.
        /// Informs containers (i.e. arrays) as to what default value should be instantiated.
        /// </summary>
        public string SchemaType { get; protected set; }
    }
}
