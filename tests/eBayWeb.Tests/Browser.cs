/*
 * Plays a user's browser against the test site over HTTP, so tests can drive Web Forms pages end
 * to end. Every request goes through Send, which records the status, the final URL after redirects
 * and the body, and clears the pending state. A postback rebuilds the form from the hidden inputs
 * of the last response, lays that state and the caller's fields over them, and posts to the form's
 * action. Populate is the one call that leaves state behind, so its tree changes reach the server
 * only on the very next postback.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace eBayWeb.Tests
{
    /// <summary>
    /// A user's browser over HTTP: it keeps the cookies, and a postback sends back the form's
    /// hidden fields, as the page's own script does.
    /// </summary>
    public class Browser
    {
        /// <summary>
        /// One handler with its own cookie container carries the session cookie into every later
        /// request of this browser; separate Browser objects get separate sessions.
        /// </summary>
        private readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
        private readonly string baseUrl;
        /// <summary>
        /// Fields that outrank the page's hidden inputs on the next post; only Populate fills it
        /// and Send empties it.
        /// </summary>
        private readonly Dictionary<string, string> state = new Dictionary<string, string>();

        public Uri Url { get; private set; }
        public string Html { get; private set; }
        public HttpStatusCode Status { get; private set; }

        public Browser(SiteFixture site)
        {
            baseUrl = site.BaseUrl;
        }

        public Browser Get(string path)
        {
            return Send(new HttpRequestMessage(HttpMethod.Get, new Uri(new Uri(baseUrl), path)));
        }

        /// <summary>Clicks a submit button, with the fields the user has filled in.</summary>
        public Browser Click(string button, params string[] nameValues)
        {
            var fields = Fields(nameValues);
            // The server treats a submit button as clicked when its name is present in the form;
            // the value is irrelevant.
            fields[button] = "x";
            return Post(fields);
        }

        /// <summary>What a link button, a tree node or a list that posts back sends.</summary>
        public Browser PostBack(string target, string argument, params string[] nameValues)
        {
            var fields = Fields(nameValues);
            // These are the two fields __doPostBack fills; for a tree node the argument is "sel|"
            // plus the node id.
            fields["__EVENTTARGET"] = target;
            fields["__EVENTARGUMENT"] = argument;
            return Post(fields);
        }

        /// <summary>
        /// Expands a tree node whose children the server fills in through a client callback, and
        /// returns the id of the child that shows childText.
        /// </summary>
        public string Populate(string treeId, string nodeId, string nodeValue, string childText)
        {
            var fields = HiddenFields();
            // The callback id is the control's UniqueID, built from the client id by swapping
            // every '_' for '$', e.g. ctl00_bodyHolder_trViewStores becomes
            // ctl00$bodyHolder$trViewStores.
            fields["__CALLBACKID"] = treeId.Replace('_', '$');
            fields["__CALLBACKPARAM"] = nodeId + "|" + nodeValue + "|||";
            var response = client.PostAsync(Url, new FormUrlEncodedContent(fields)).Result.Content.ReadAsStringAsync().Result;
            // The reply starts with a length, a '|', then that many characters of new event
            // validation, then the child markup; "5|abcde<table..." yields "abcde".
            int length = int.Parse(response.Substring(0, response.IndexOf('|')));
            state["__EVENTVALIDATION"] = response.Substring(response.IndexOf('|') + 1, length);
            // Marks the node as populated and expanded, so the next postback sends this tree state
            // and the validation for the new children.
            state[treeId + "_PopulatedStates"] = "|" + nodeId + "|";
            state[treeId + "_ExpandStates"] = "|" + nodeId + "|";
            // Takes the child's node id from its select link, e.g. sel|0_1&#39;)">shoes< gives
            // "0_1"; returns an empty string when no child shows childText.
            return Regex.Match(response, "sel\\|([0-9_]+)&#39;\\)\">" + Regex.Escape(childText) + "<").Groups[1].Value;
        }

        public Browser Upload(string fileField, string fileName, string content, string button)
        {
            // Multipart body, as a form with a file input posts it; hidden fields and pending
            // state go as plain string parts.
            var form = new MultipartFormDataContent();
            foreach (var field in HiddenFields())
            {
                form.Add(new StringContent(field.Value), field.Key);
            }
            form.Add(new StringContent("x"), button);
            form.Add(new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes(content)), fileField, fileName);
            return Send(new HttpRequestMessage(HttpMethod.Post, FormAction()) { Content = form });
        }

        public string Text(string id)
        {
            // Reads only up to the element's first child tag, HTML-decoded, so "&lt;p&gt;x"
            // compares as "<p>x"; returns null when no element has this id.
            Match m = Regex.Match(Html, "id=\"" + Regex.Escape(id) + "\"[^>]*>([^<]*)<");
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value).Trim() : null;
        }

        /// <summary>Whether a popup panel is shown in this response.</summary>
        public bool Shown(string panelId)
        {
            // Matches display:block anywhere in the attributes of the tag with this id, where the
            // popup's inline style is written.
            return Regex.IsMatch(Html, "id=\"" + panelId + "\"[^>]*display:block");
        }

        private Browser Post(Dictionary<string, string> fields)
        {
            var all = HiddenFields();
            // Caller fields overwrite hidden inputs of the same name.
            foreach (var field in fields) all[field.Key] = field.Value;
            return Send(new HttpRequestMessage(HttpMethod.Post, FormAction()) { Content = new FormUrlEncodedContent(all) });
        }

        private Browser Send(HttpRequestMessage request)
        {
            HttpResponseMessage response = client.SendAsync(request).Result;
            Status = response.StatusCode;
            // The URI of the last request after any redirect, so tests can assert which page a
            // click led to.
            Url = response.RequestMessage.RequestUri;
            Html = response.Content.ReadAsStringAsync().Result;
            state.Clear();
            return this;
        }

        private Uri FormAction()
        {
            // The action is HTML-decoded because '&' in its query is written as &amp;, then
            // resolved against the current URL.
            string action = Regex.Match(Html, "<form [^>]*action=\"([^\"]*)\"").Groups[1].Value;
            return new Uri(Url, WebUtility.HtmlDecode(action));
        }

        private Dictionary<string, string> HiddenFields()
        {
            var fields = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(Html, "<input [^>]*type=\"hidden\"[^>]*>"))
            {
                string name = Regex.Match(input.Value, "name=\"([^\"]*)\"").Groups[1].Value;
                // A hidden input with no value attribute yields an empty string.
                fields[name] = WebUtility.HtmlDecode(Regex.Match(input.Value, "value=\"([^\"]*)\"").Groups[1].Value);
            }
            foreach (var field in state) fields[field.Key] = field.Value;
            return fields;
        }

        private static Dictionary<string, string> Fields(string[] nameValues)
        {
            var fields = new Dictionary<string, string>();
            // Reads arguments in name-value pairs: ("a","1","b","2") gives a=1 and b=2, and a
            // repeated name keeps its later value.
            for (int i = 0; i < nameValues.Length; i += 2) fields[nameValues[i]] = nameValues[i + 1];
            return fields;
        }
    }
}
