/*
 * Describes one REST endpoint as a path, a RestSharp HTTP method and an ordered set of
 * ApiParameter descriptors, plus flags about query-string use. The three constructors differ only
 * in how the method and ParamsAsQueryString are given. None of them sets AllowQueryParam or
 * QueryParamsDescription, which stay false and null until assigned through their properties.
 */
using RestSharp;

namespace RESTAPITestBed
{
    class ApiAction
    {
        private string mPath;
        private ApiParameter[] mParameters;
        private RestSharp.Method mMethod;

        private bool mAllowQueryParam;
        private string mQueryParamsDescription;
        private bool mParamsAsQueryString;

        public string Path
        {
            get { return mPath; }
            set { mPath = value; }
        }

        public ApiParameter[] Parameters
        {
            get { return mParameters; }
            set { mParameters = value; }
        }

        public RestSharp.Method Method
        {
            get { return mMethod; }
            set { mMethod = value; }
        }

        public bool AllowQueryParam
        {
            get { return mAllowQueryParam;  }
            set { mAllowQueryParam = value; }
        }

        public string QueryParamsDescription
        {
            get { return mQueryParamsDescription; }
            set { mQueryParamsDescription = value; }
        }

        public bool ParamsAsQueryString
        {
            get { return mParamsAsQueryString; }
            set { mParamsAsQueryString = value; }
        }

        /// <summary>
        /// ParamsAsQueryString keeps its default of false with this constructor.
        /// </summary>
        public ApiAction(string inPath, bool inIsPost, params ApiParameter[] inParameters)
        {
            this.Path = inPath;
            // A true flag maps to POST and false to GET, so any other verb needs the constructor
            // that takes a Method.
            this.Method = inIsPost ? Method.POST : Method.GET ;
            // With no parameters passed, params yields an empty array rather than null, unless a
            // caller passes null explicitly.
            this.Parameters = inParameters;
        }

        public ApiAction(string inPath, bool inIsPost, bool inParamsAsQueryString, params ApiParameter[] inParameters)
        {
            this.Path = inPath;
            this.Method = inIsPost ? Method.POST : Method.GET;
            this.ParamsAsQueryString = inParamsAsQueryString;
            this.Parameters = inParameters;
        }

        public ApiAction(string inPath, Method inMethod, bool inParamsAsQueryString, params ApiParameter[] inParameters)
        {
            this.Path = inPath;
            this.Method = inMethod;
            this.ParamsAsQueryString = inParamsAsQueryString;
            this.Parameters = inParameters;
        }
    }
}
