/*
 * Copies the fields of a response from either generated client into one common shape, so
 * ApiProvider's single ExceptionFactory can inspect responses from both the main and substitution
 * APIs.
 */
using Fenmelor.Backend.WebUntisCore.App.Generated.Client;
using System;
using System.Collections.Generic;
using System.Net;

namespace Fenmelor.Backend.ApiCruncher
{
    class UnityApiResponse
    {
        public Type ResponseType;
        public Object Content;
        public HttpStatusCode StatusCode;
        public IDictionary<String, IList<String>> Headers;
        public String ErrorText;
        public List<Cookie> Cookies;
        public String RawContent;
        /// <summary>
        /// Both constructors assign the same seven members one to one; only the source interface
        /// type differs.
        /// </summary>
        public UnityApiResponse(IApiResponse r)
        {
            this.ResponseType = r.ResponseType;
            this.Content = r.Content;
            this.StatusCode = r.StatusCode;
            this.Headers = r.Headers;
            this.ErrorText = r.ErrorText;
            this.Cookies = r.Cookies;
            this.RawContent = r.RawContent;
        }
        public UnityApiResponse(Fenmelor.Backend.SubstitutionPlanning.Generated.Client.IApiResponse r)
        {
            this.ResponseType = r.ResponseType;
            this.Content = r.Content;
            this.StatusCode = r.StatusCode;
            this.Headers = r.Headers;
            this.ErrorText = r.ErrorText;
            this.Cookies = r.Cookies;
            this.RawContent = r.RawContent;
        }
    }
}
