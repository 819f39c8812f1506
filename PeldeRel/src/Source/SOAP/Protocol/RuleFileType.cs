/*
 * Maps rule categories between the code strings "1", "2" and "3" and their display names; the
 * include and exclude names come from resources. Lookups in either direction fall back to
 * USER_CREATE_DATA for input they don't know.
 */
using PeldeRel.Resources;

namespace PeldeRel.Source.SOAP.Protocol
{
    public class RuleFileType
    {
        private string resultCode;
        private string name;

        private RuleFileType(string code,string typeName)
        {
            resultCode = code;
            name = typeName;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string ResultCode
        {
            get { return resultCode; }
            set { resultCode = value; }
        }
        /// Code to Name
        public static string GetName(string code)
        {
            // For example, "2" gives "Application", while "9" or null falls through to the include
            // category's name.
            switch (code)
            {
                case "1":return USER_CREATE_DATA.Name;
                case "2": return APPLICATION_DATA.Name;
                case "3": return EXCLUSION.Name;
            }
            return USER_CREATE_DATA.Name;
        }
        /// Name to Code
        public static string GetResultCode(string name)
        {
            // The comparison is ordinal and case-sensitive, and a null name throws a
            // NullReferenceException.
            if (name.Equals(USER_CREATE_DATA.name))
                return USER_CREATE_DATA.ResultCode;
            if (name.Equals(APPLICATION_DATA.name))
                return APPLICATION_DATA.ResultCode;
            if (name.Equals(EXCLUSION.name))
                return EXCLUSION.ResultCode;
            return USER_CREATE_DATA.ResultCode;
        }
        // The codes that will return from SOAP
        public static RuleFileType USER_CREATE_DATA = new RuleFileType("1", Resources.Resources.Rule_Category_Include);
        public static RuleFileType APPLICATION_DATA = new RuleFileType("2", "Application");
        public static RuleFileType EXCLUSION = new RuleFileType("3", Resources.Resources.Rule_Category_Exclude);
    }
}
