/*
 * Wraps the remote /Sys/Sensors resource in static calls, one for each operation: create, update,
 * list, get, delete and run a command. Each call builds a relative path and, where a body is sent,
 * serializes the record or command object into it. It then hands path and body to RequestHelper
 * under the matching HTTP verb and deserializes the reply text into the return type. List is the
 * only call with a query string: it writes the paging and sort pairs itself and takes every filter
 * pair from AddFilters. The class keeps no fields, so the calls share no state and need no order
 * between them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Http;

using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Sys;

using telmera = Telmera.Coworking.API.Connector;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
    /* <summary>
     * Telmera Sensors
     * </summary>
    */

    public class Sensors
    {

        /// <summary>
        /// Sends the new record as a POST to the collection path and returns the server's
        /// confirmation typed to Sensor. Nothing is checked locally first, so a null record goes to
        /// the serializer as it is.
        /// </summary>
        public static ActionConfirmation<Sensor> Create(Sensor newApiRecord)
        {
            // The format string has no placeholders, so string.Format returns it unchanged, and
            // the collection path carries no id.
            string path = string.Format("/Sys/Sensors");
            string body = Serializer<Sensor>.Serialize(newApiRecord);
            return Deserializer<ActionConfirmation<Sensor>>.Deserialize(RequestHelper.Post(path, body));
        }

        /// <summary>
        /// Sends the whole serialized record as a PUT. Get and Delete put the id in the path, but
        /// this path has none, so the request names the record only through what the body holds.
        /// </summary>
        public static ActionConfirmation<Sensor> Update(Sensor existingRecord)
        {
            // This path ends with a slash and the Create path does not. The two strings are
            // separate literals, so editing one leaves the other as it is.
            string path = string.Format("/Sys/Sensors/");
            string body = Serializer<Sensor>.Serialize(existingRecord);
            return Deserializer<ActionConfirmation<Sensor>>.Deserialize(RequestHelper.Put(path, body));
        }

        /// <summary>
        /// Reads one page of sensors. p and s are passed straight through as page and size, and dir
        /// and sortField become dir and orderBy. Every other argument is an optional filter. A null
        /// filter is left out of the query, while any value, even 0, false or an empty string, adds
        /// a pair. Arguments named from_ or to_ are sent under those names rather than behind the
        /// Sensor_ prefix.
        /// </summary>
        public static BaseList<Sensor> List(
                                                            int p = 1,
                                                            int s = 25,
                                                            string sortField = "Id",
                                                            Enums.eSortDirection dir = Enums.eSortDirection.Ascending
                                                             , int? business = null
                                                             , int? desks = null
                                                             , int? resources = null
                                                             , int? cannedresponse = null
                                                             , string name = null
                                                             , string reference = null
                                                             , string unit = null
                                                             , bool? active = null
                                                             , string sensortype = null
                                                             , string datastrategy = null
                                                             , string payloaddatapath = null
                                                             , string actiontriggerfunction = null
                                                             , string valuefunction = null
                                                             , bool? actionsendemailalert = null
                                                             , string alertemailaddress = null
                                                             , string webhookurl = null
                                                             , bool? actionupdatedeskavailability = null
                                                             , bool? actionupdateresourceavailability = null
                                                             , bool? actionupdatebookingoccupancy = null
                                                             , bool? actionsendcustomeremailalert = null
                                                             , bool? actionbookingstart = null
                                                             , bool? actionbookingterminate = null
                                                             , bool? actioncheckinorout = null
                                                             , bool? actionmakehttprequest = null
                                                             , bool? showinnowdashboard = null
                                                             , bool? showinportal = null
                                                             , string sharedsecret = null
                                                             , string apikey = null
                                                             , string username = null
                                                             , string password = null
                                                             , DateTime? receiveddataon = null
                                                             , DateTime? from_Sensor_receiveddataon = null
                                                             , DateTime? to_Sensor_receiveddataon = null
                                                             , string lastreceivedvalue = null
                                                             , bool? lastvaluetriggeredaction = null
                                                             , int? batterylevel = null
                                                             , int? networksignalstrength = null
                                                             , DateTime? from_Sensor_CreatedOn = null
                                                             , DateTime? from_Sensor_UpdatedOn = null
                                                             , DateTime? to_Sensor_CreatedOn = null
                                                             , DateTime? to_Sensor_UpdatedOn = null
                                                            )
        {
            // The query always starts with the four paging and sort pairs and ends with an
            // ampersand, so AddFilters can append its pairs directly. With all defaults the URL is
            // /Sys/Sensors?page=1&size=25&dir=Ascending&orderBy=Id&, because the enum is formatted
            // by its member name, and active = true adds Sensor_active=True&. sortField is
            // inserted without encoding. The filters are passed by position and many share a type,
            // so this order must match the parameters of AddFilters, or values land under the
            // wrong keys without a compile error.
            return Deserializer<BaseList<Sensor>>.Deserialize(RequestHelper.Get(string.Format("/Sys/Sensors?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) +
                                                            AddFilters(  
                                                                                        business
                                                                                        , desks
                                                                                        , resources
                                                                                        , cannedresponse
                                                                                        , name
                                                                                        , reference
                                                                                        , unit
                                                                                        , active
                                                                                        , sensortype
                                                                                        , datastrategy
                                                                                        , payloaddatapath
                                                                                        , actiontriggerfunction
                                                                                        , valuefunction
                                                                                        , actionsendemailalert
                                                                                        , alertemailaddress
                                                                                        , webhookurl
                                                                                        , actionupdatedeskavailability
                                                                                        , actionupdateresourceavailability
                                                                                        , actionupdatebookingoccupancy
                                                                                        , actionsendcustomeremailalert
                                                                                        , actionbookingstart
                                                                                        , actionbookingterminate
                                                                                        , actioncheckinorout
                                                                                        , actionmakehttprequest
                                                                                        , showinnowdashboard
                                                                                        , showinportal
                                                                                        , sharedsecret
                                                                                        , apikey
                                                                                        , username
                                                                                        , password
                                                                                        , receiveddataon
                                                                                        , from_Sensor_receiveddataon
                                                                                        , to_Sensor_receiveddataon
                                                                                        , lastreceivedvalue
                                                                                        , lastvaluetriggeredaction
                                                                                        , batterylevel
                                                                                        , networksignalstrength
                                                                                        , from_Sensor_CreatedOn
                                                                                        , from_Sensor_UpdatedOn
                                                                                        , to_Sensor_CreatedOn
                                                                                        , to_Sensor_UpdatedOn
                                                             )
                                                ));
        }

        /// <summary>
        /// Fetches one sensor by id, placed in the path as /Sys/Sensors/{id}. The reply is
        /// deserialized straight to Sensor, with no confirmation wrapper around it.
        /// </summary>
        public static Sensor Get(int id)
        {
            return Deserializer<Sensor>.Deserialize(RequestHelper.Get(string.Format("/Sys/Sensors/{0}", id)));
        }

        /// <summary>
        /// Overload that deletes by the record's Id and reads no other member. A null record throws
        /// NullReferenceException before any request is made.
        /// </summary>
        public static ActionConfirmation<Sensor> Delete(Sensor record)
        {
            return Delete(record.Id);
        }

        /// <summary>
        /// Sends a DELETE to /Sys/Sensors/{id} and returns the confirmation typed to Sensor.
        /// </summary>
        public static ActionConfirmation<Sensor> Delete(int id)
        {
            return Deserializer<ActionConfirmation<Sensor>>.Deserialize(RequestHelper.Delete(string.Format("/Sys/Sensors/{0}", id)));
        }

        /// <summary>
        /// Posts a named command to the runcommand path along with the ints array and optional
        /// parameters. It returns the untyped ActionConfirmation rather than one typed to Sensor.
        /// parameters stays null when the caller leaves it out.
        /// </summary>
        public static ActionConfirmation RunAction(string commandKey, int[] ints, ActionParameter[] parameters = null)
        {
            string path = string.Format("/Sys/Sensors/runcommand");
            // An anonymous object gives the body its three member names, ints, commandKey and
            // parameters, so renaming these members changes what the server receives.
            // Serializer<dynamic> is used because an anonymous type has no name to give as the
            // type argument.
            string body = Serializer<dynamic>.Serialize(new { ints = ints, commandKey = commandKey,  parameters = parameters });
            return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(path, body));
        }

        

        /// <summary>
        /// Turns the filter arguments into query pairs of the form key=value&amp;, in a fixed
        /// order, and skips each null argument; with none set it returns an empty string. Most keys
        /// are the argument name behind a Sensor_ prefix, while the from_ and to_ dates use their
        /// own names as keys. Most free-text values go through UrlUtils.UrlEncode, numbers and
        /// booleans through ToString, and dates through fixed invariant-culture formats. Every pair
        /// ends in an ampersand, so the result ends with one whenever any filter is set.
        /// </summary>
        private static string AddFilters(   int? business = null
                                            , int? desks = null
                                            , int? resources = null
                                            , int? cannedresponse = null
                                            , string name = null
                                            , string reference = null
                                            , string unit = null
                                            , bool? active = null
                                            , string sensortype = null
                                            , string datastrategy = null
                                            , string payloaddatapath = null
                                            , string actiontriggerfunction = null
                                            , string valuefunction = null
                                            , bool? actionsendemailalert = null
                                            , string alertemailaddress = null
                                            , string webhookurl = null
                                            , bool? actionupdatedeskavailability = null
                                            , bool? actionupdateresourceavailability = null
                                            , bool? actionupdatebookingoccupancy = null
                                            , bool? actionsendcustomeremailalert = null
                                            , bool? actionbookingstart = null
                                            , bool? actionbookingterminate = null
                                            , bool? actioncheckinorout = null
                                            , bool? actionmakehttprequest = null
                                            , bool? showinnowdashboard = null
                                            , bool? showinportal = null
                                            , string sharedsecret = null
                                            , string apikey = null
                                            , string username = null
                                            , string password = null
                                            , DateTime? receiveddataon = null
                                            , DateTime? from_Sensor_receiveddataon = null
                                            , DateTime? to_Sensor_receiveddataon = null
                                            , string lastreceivedvalue = null
                                            , bool? lastvaluetriggeredaction = null
                                            , int? batterylevel = null
                                            , int? networksignalstrength = null
                                            , DateTime? from_Sensor_CreatedOn = null
                                            , DateTime? from_Sensor_UpdatedOn = null
                                            , DateTime? to_Sensor_CreatedOn = null
                                            , DateTime? to_Sensor_UpdatedOn = null
                                        )
        {
            // Starts empty, and each branch below appends one complete pair at a time.
            StringBuilder filterParameters = new StringBuilder("");

            // Nullable int filters are written with ToString, so business = 0 still adds
            // Sensor_business=0&. Only null leaves the key out.
            if (business != null)
            {
                filterParameters.Append("Sensor_business=" + business.ToString()    
                    + "&");
            }
            if (desks != null)
            {
                filterParameters.Append("Sensor_desks=" + desks.ToString()    
                    + "&");
            }
            if (resources != null)
            {
                filterParameters.Append("Sensor_resources=" + resources.ToString()    
                    + "&");
            }
            if (cannedresponse != null)
            {
                filterParameters.Append("Sensor_cannedresponse=" + cannedresponse.ToString()    
                    + "&");
            }
            // Text values pass through UrlUtils.UrlEncode before being appended. An empty string
            // is not null, so it still adds Sensor_name= with nothing after the equals sign.
            if (name != null)
            {
                filterParameters.Append("Sensor_name=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(name)
                    + "&");
            }
            if (reference != null)
            {
                filterParameters.Append("Sensor_reference=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(reference)
                    + "&");
            }
            if (unit != null)
            {
                filterParameters.Append("Sensor_unit=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(unit)
                    + "&");
            }
            // A nullable bool with a value formats as True or False with a capital first letter,
            // so active = false yields Sensor_active=False&.
            if (active != null)
            {
                filterParameters.Append("Sensor_active=" + active.ToString()    
                    + "&");
            }
            // sensortype is appended as given, without the UrlEncode call the neighbouring text
            // filters use. datastrategy below is written the same way.
            if (sensortype != null)
            {
                filterParameters.Append("Sensor_sensortype=" + sensortype
                    + "&");
            }
            if (datastrategy != null)
            {
                filterParameters.Append("Sensor_datastrategy=" + datastrategy
                    + "&");
            }
            if (payloaddatapath != null)
            {
                filterParameters.Append("Sensor_payloaddatapath=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(payloaddatapath)
                    + "&");
            }
            if (actiontriggerfunction != null)
            {
                filterParameters.Append("Sensor_actiontriggerfunction=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(actiontriggerfunction)
                    + "&");
            }
            if (valuefunction != null)
            {
                filterParameters.Append("Sensor_valuefunction=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(valuefunction)
                    + "&");
            }
            if (actionsendemailalert != null)
            {
                filterParameters.Append("Sensor_actionsendemailalert=" + actionsendemailalert.ToString()    
                    + "&");
            }
            if (alertemailaddress != null)
            {
                filterParameters.Append("Sensor_alertemailaddress=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(alertemailaddress)
                    + "&");
            }
            if (webhookurl != null)
            {
                filterParameters.Append("Sensor_webhookurl=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(webhookurl)
                    + "&");
            }
            if (actionupdatedeskavailability != null)
            {
                filterParameters.Append("Sensor_actionupdatedeskavailability=" + actionupdatedeskavailability.ToString()    
                    + "&");
            }
            if (actionupdateresourceavailability != null)
            {
                filterParameters.Append("Sensor_actionupdateresourceavailability=" + actionupdateresourceavailability.ToString()    
                    + "&");
            }
            if (actionupdatebookingoccupancy != null)
            {
                filterParameters.Append("Sensor_actionupdatebookingoccupancy=" + actionupdatebookingoccupancy.ToString()    
                    + "&");
            }
            if (actionsendcustomeremailalert != null)
            {
                filterParameters.Append("Sensor_actionsendcustomeremailalert=" + actionsendcustomeremailalert.ToString()    
                    + "&");
            }
            if (actionbookingstart != null)
            {
                filterParameters.Append("Sensor_actionbookingstart=" + actionbookingstart.ToString()    
                    + "&");
            }
            if (actionbookingterminate != null)
            {
                filterParameters.Append("Sensor_actionbookingterminate=" + actionbookingterminate.ToString()    
                    + "&");
            }
            if (actioncheckinorout != null)
            {
                filterParameters.Append("Sensor_actioncheckinorout=" + actioncheckinorout.ToString()    
                    + "&");
            }
            if (actionmakehttprequest != null)
            {
                filterParameters.Append("Sensor_actionmakehttprequest=" + actionmakehttprequest.ToString()    
                    + "&");
            }
            if (showinnowdashboard != null)
            {
                filterParameters.Append("Sensor_showinnowdashboard=" + showinnowdashboard.ToString()    
                    + "&");
            }
            if (showinportal != null)
            {
                filterParameters.Append("Sensor_showinportal=" + showinportal.ToString()    
                    + "&");
            }
            // sharedsecret, apikey, username and password are encoded and sent as query pairs in
            // the same way as the other text filters.
            if (sharedsecret != null)
            {
                filterParameters.Append("Sensor_sharedsecret=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(sharedsecret)
                    + "&");
            }
            if (apikey != null)
            {
                filterParameters.Append("Sensor_apikey=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(apikey)
                    + "&");
            }
            if (username != null)
            {
                filterParameters.Append("Sensor_username=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(username)
                    + "&");
            }
            if (password != null)
            {
                filterParameters.Append("Sensor_password=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(password)
                    + "&");
            }
            // Received-data dates use yyyy-MM-ddTHH:mm, so seconds and fractions are dropped. The
            // invariant culture keeps the time separator as a colon and the digits fixed whatever
            // the thread culture is. No zone or offset is written, so the DateTime's Kind is not
            // sent.
            if (receiveddataon != null)
            {
                filterParameters.Append("Sensor_receiveddataon=" + receiveddataon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)
                    + "&"); 
            }
            // from_ and to_ filters use the argument name itself as the key, with no Sensor_
            // prefix, and the same minute-precision format as receiveddataon.
            if (from_Sensor_receiveddataon != null)
            {
                filterParameters.Append("from_Sensor_receiveddataon=" + from_Sensor_receiveddataon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)
                    + "&"); 
            }
            if (to_Sensor_receiveddataon != null)
            {
                filterParameters.Append("to_Sensor_receiveddataon=" + to_Sensor_receiveddataon.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture)
                    + "&"); 
            }
            // lastreceivedvalue is encoded like the other text filters, unlike the raw sensortype
            // and datastrategy values above.
            if (lastreceivedvalue != null)
            {
                filterParameters.Append("Sensor_lastreceivedvalue=" + Telmera.Coworking.API.Connector.Utils.UrlUtils.UrlEncode(lastreceivedvalue)
                    + "&");
            }
            if (lastvaluetriggeredaction != null)
            {
                filterParameters.Append("Sensor_lastvaluetriggeredaction=" + lastvaluetriggeredaction.ToString()    
                    + "&");
            }
            // batterylevel and networksignalstrength are sent as plain integers, and no range
            // check happens here.
            if (batterylevel != null)
            {
                filterParameters.Append("Sensor_batterylevel=" + batterylevel.ToString()    
                    + "&");
            }
            if (networksignalstrength != null)
            {
                filterParameters.Append("Sensor_networksignalstrength=" + networksignalstrength.ToString()    
                    + "&");
            }
            // Created and updated bounds use yyyy-MM-ddTHH:mm:ss, one step finer than the
            // received-data filters, so seconds are kept and fractions are cut. The pairs come out
            // in the order created-from, created-to, updated-from, updated-to, which differs from
            // the parameter order, though the keys are the same.
            if (from_Sensor_CreatedOn != null)
            {
                filterParameters.Append("from_Sensor_CreatedOn=" + from_Sensor_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)
                    + "&"); 
            }
            if (to_Sensor_CreatedOn != null)
            {
                filterParameters.Append("to_Sensor_CreatedOn=" + to_Sensor_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)
                    + "&"); 
            }
            if (from_Sensor_UpdatedOn != null)
            {
                filterParameters.Append("from_Sensor_UpdatedOn=" + from_Sensor_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)
                    + "&"); 
            }
            if (to_Sensor_UpdatedOn != null)
            {
                filterParameters.Append("to_Sensor_UpdatedOn=" + to_Sensor_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)
                    + "&"); 
            }

            // Returns the gathered pairs. The caller appends them after its own trailing ampersand
            // and adds no separator of its own.
            return filterParameters.ToString();
        }
    }
 



}
