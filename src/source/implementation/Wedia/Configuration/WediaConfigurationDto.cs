/*
 * Holds Wedia connection settings that Newtonsoft.Json maps from snake_case keys, and builds an
 * identifier string from the endpoint fields.
 */
using System;
using Newtonsoft.Json;
using empower.integrations.Plugins.Configuration;

namespace empower.Integrations.Wedia.Configuration
{
    public class WediaConfigurationDto : PluginConfigurationBase<WediaConfigurationDto>
	{
		[JsonProperty("base_url")]
		public Uri BaseUrl { get; set; }

		[JsonProperty("search_query")]
		public string SearchQuery { get; set; }

		[JsonProperty("search_by_id_query")]
		public string SearchByIdQuery { get; set; }

		[JsonProperty("thumbnail_query")]
		public string ThumbnailQuery { get; set; }

		[JsonProperty("file_query")]
		public string FileQuery { get; set; }
		
		[JsonProperty("auth_route")]
		public string AuthorizationRoute { get; set; }
		
		[JsonProperty("refresh_route")]
		public string RefreshRoute { get; set; }


		[JsonProperty("username")]
		public string Username { get; set; }

		[JsonProperty("password")]
		public string Password { get; set; }

		/// <summary>
		/// Stored as a double, so fractional minutes such as 0.5 are accepted.
		/// </summary>
		[JsonProperty("token_lifespan_minutes")]
		public double TokenLifeSpan { get; set; }


		public override string ToUniqueApiIdentifier()
		{
			// Joins the URL and three query strings with no separator. Thumbnail, routes and
			// credentials don't change the result, and null parts add nothing.
			return BaseUrl + SearchQuery + SearchByIdQuery + FileQuery;
		}
	}
}
