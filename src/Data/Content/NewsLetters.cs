/*
 * Exposes the /Content/NewsLetters endpoints as stateless static methods. Each method builds a
 * path, serializes a record or command where one is sent, sends it through RequestHelper with the
 * matching verb and deserializes the reply. List turns paging, sort order and the optional filters
 * from AddFilters into one query string. The filters include an exact last-sent time and from/to
 * bounds on it, as well as bounds on creation and update times.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Utils;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using System;
using System.Text;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Content;
namespace Telmera.Coworking.API.Connector.Data.Content
{
	public class NewsLetters
	{
		#region CRUD operations - Code generated using the CodeGenerator project

		public static ActionConfirmation<NewsLetter> Create(NewsLetter newApiRecord)
		{
			string path = "/Content/NewsLetters";
			string content = Serializer<NewsLetter>.Serialize(newApiRecord);
			return Deserializer<ActionConfirmation<NewsLetter>>.Deserialize(RequestHelper.Post(path, content));
		}

		public static ActionConfirmation<NewsLetter> Update(NewsLetter existingRecord)
		{
			// The path has no id segment, so the record's identity reaches the server only through
			// the serialized body.
			string path = "/Content/NewsLetters/";
			string content = Serializer<NewsLetter>.Serialize(existingRecord);
			return Deserializer<ActionConfirmation<NewsLetter>>.Deserialize(RequestHelper.Put(path, content));
		}

		public static BaseList<NewsLetter> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, string name = null, DateTime? lastsent = null, DateTime? from_NewsLetter_lastsent = null, DateTime? to_NewsLetter_lastsent = null, string language = null, string newslettercontents = null, DateTime? from_NewsLetter_CreatedOn = null, DateTime? from_NewsLetter_UpdatedOn = null, DateTime? to_NewsLetter_CreatedOn = null, DateTime? to_NewsLetter_UpdatedOn = null)
		{
			// The arguments to AddFilters are positional, and several DateTime ones sit side by
			// side, so their order here must match its signature exactly. For example, name: "x"
			// with no other filters appends NewsLetter_name= followed by the UrlUtils.UrlEncode
			// result of "x" and &.
			string path = string.Format("/Content/NewsLetters?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) + AddFilters(business, name, lastsent, from_NewsLetter_lastsent, to_NewsLetter_lastsent, language, newslettercontents, from_NewsLetter_CreatedOn, from_NewsLetter_UpdatedOn, to_NewsLetter_CreatedOn, to_NewsLetter_UpdatedOn);
			string content = RequestHelper.Get(path);
			return Deserializer<BaseList<NewsLetter>>.Deserialize(content);
		}

		public static NewsLetter Get(int id)
		{
			string path = string.Format("/Content/NewsLetters/{0}", id);
			string content = RequestHelper.Get(path);
			return Deserializer<NewsLetter>.Deserialize(content);
		}
		public static ActionConfirmation<NewsLetter> Delete(NewsLetter record)
		{
			// A null record throws on the Id read, before any request goes out.
			return Delete(record.Id);
		}

		public static ActionConfirmation<NewsLetter> Delete(int id)
		{
			string path = string.Format("/Content/NewsLetters/{0}", id);

			string content = RequestHelper.Delete(path);
			return Deserializer<ActionConfirmation<NewsLetter>>.Deserialize(content);
		}

		public static ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			string path = "/Content/NewsLetters/runcommand";
			// Ints and CommandKey are serialized together as one anonymous object, and the reply
			// is read as a plain ActionConfirmation.
			var postData = new
			{
				Ints = ints,
				CommandKey = commandKey
			};
			string content = Serializer<object>.Serialize(postData);
			return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(path, content));
		}

		private static string AddFilters(int? business = null, string name = null, DateTime? lastsent = null, DateTime? from_NewsLetter_lastsent = null, DateTime? to_NewsLetter_lastsent = null, string language = null, string newslettercontents = null, DateTime? from_NewsLetter_CreatedOn = null, DateTime? from_NewsLetter_UpdatedOn = null, DateTime? to_NewsLetter_CreatedOn = null, DateTime? to_NewsLetter_UpdatedOn = null)
		{
			// Only non-null arguments add a name=value& pair, so calling this with every argument
			// null gives an empty string.
			StringBuilder filters = new StringBuilder("");
			if (business != null)
			{
				filters.Append("NewsLetter_business=" + business + "&");
			}
			if(name != null)
			{
				filters.Append("NewsLetter_name=" + UrlUtils.UrlEncode(name) + "&");
			}
			if (lastsent != null)
			{
				// The last-sent values use minute precision (no seconds), while the CreatedOn and
				// UpdatedOn bounds below include seconds. Any seconds on a lastsent argument are
				// dropped before sending.
				filters.Append("NewsLetter_lastsent=" + lastsent.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_NewsLetter_lastsent != null)
			{
				filters.Append("from_NewsLetter_lastsent=" + from_NewsLetter_lastsent.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_NewsLetter_lastsent != null)
			{
				filters.Append("to_NewsLetter_lastsent=" + to_NewsLetter_lastsent.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if(language != null)
			{
				// language is appended without UrlUtils.UrlEncode, unlike name and
				// newslettercontents, so it goes into the query exactly as given.
				filters.Append("NewsLetter_language=" + language + "&");
			}
			if(newslettercontents != null)
			{
				filters.Append("NewsLetter_newslettercontents=" + UrlUtils.UrlEncode(newslettercontents) + "&");
			}
			if (from_NewsLetter_CreatedOn != null)
			{
				// The invariant culture keeps the date's digits and separators fixed whatever the
				// machine's locale is.
				filters.Append("from_NewsLetter_CreatedOn=" + from_NewsLetter_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_NewsLetter_CreatedOn != null)
			{
				filters.Append("to_NewsLetter_CreatedOn=" + to_NewsLetter_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_NewsLetter_UpdatedOn != null)
			{
				filters.Append("from_NewsLetter_UpdatedOn=" + from_NewsLetter_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_NewsLetter_UpdatedOn != null)
			{
				filters.Append("to_NewsLetter_UpdatedOn=" + to_NewsLetter_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			return filters.ToString();
		}

		#endregion

	}
}
