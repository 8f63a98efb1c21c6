/*
 * Describes a single API parameter by name, value type, whether it may be omitted, and an optional
 * list of allowed string values. Constructors that take no Type fix it to string, and any
 * constructor without an optional flag leaves IsOptional false. APIBody specialises this as a
 * required string parameter named Body that also carries a default value.
 */
using System;
using System.Collections.Generic;

namespace RESTAPITestBed
{
    class ApiParameter
    {
        private string mName;
        private Type mType;
        private bool mIsOptional;
        /// <summary>
        /// Null unless a constructor taking a list is used; the caller's list is stored by
        /// reference, so later changes to it show through here.
        /// </summary>
        private List<string> mOptions;

        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        public System.Type Type
        {
            get { return mType; }
            set { mType = value; }
        }

        public bool IsOptional
        {
            get { return mIsOptional; }
            set { mIsOptional = value; }
        }

        public List<string> Options
        {
            get { return mOptions; }
            set { mOptions = value; }
        }

        public ApiParameter(string inName, Type inType, bool inIsOptional)
        {
            this.Name = inName;
            this.Type = inType;
            this.IsOptional = inIsOptional;
        }

        /// <summary>
        /// IsOptional keeps its default of false, so the parameter counts as required.
        /// </summary>
        public ApiParameter(string inName, Type inType)
        {
            this.Name = inName;
            this.Type = inType;
        }

        public ApiParameter(string inName)
        {
            this.Name = inName;
            this.Type = typeof(string);
        }

        public ApiParameter(string inName, List<string> inOptions)
        {
            this.Name = inName;
            this.Type = typeof(string);
            this.Options = inOptions;
        }

        public ApiParameter(string inName, List<string> inOptions, bool isOptional)
        {
            this.Name = inName;
            this.Type = typeof(string);
            this.Options = inOptions;
            this.IsOptional = isOptional;
        }

        public ApiParameter(string inName, bool isOptional)
        {
            this.Name = inName;
            this.Type = typeof(string);
            this.IsOptional = isOptional;
        }
    }

    class APIBody : ApiParameter
    {
        private string mDefaultValue;

        public string DefaultValue
        {
            get { return mDefaultValue; }
            set { mDefaultValue = value; }
        }

        /// <summary>
        /// The name, type and required flag are fixed here, so callers choose only the default body
        /// text.
        /// </summary>
        public APIBody(string inDefaultValue) : base("Body", typeof(string), false) { this.DefaultValue = inDefaultValue; }
    }
}
