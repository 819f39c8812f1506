/*
 * Pairs each subfolder setting's lowercase word, "yes" or "no", with a text from the application
 * resources. It converts in either direction, and any input it does not recognise falls back to
 * the include-subfolders entry.
 */
using PeldeRel.Resources;

namespace PeldeRel.Source.SOAP.Protocol
{
    public class RuleSubFolder
    {
        private string recursive;
        private string resultCode;

        private RuleSubFolder(string recursive, string recursiveCode)
        {
            Recursive = recursive;
            RecursiveCode = recursiveCode;
        }

        /// <summary>
        /// The resource texts are read once, when the class is first used.
        /// </summary>
        public static RuleSubFolder INCLUDE_SUBFOLDER = new RuleSubFolder("yes", PeldeRel.Resources.Resources.Yes);
        public static RuleSubFolder EXCLUDE_SUBFOLDER = new RuleSubFolder("no", PeldeRel.Resources.Resources.No);

        public string Recursive
        {
            get { return recursive; }
            set { recursive = value; }
        }

        public string RecursiveCode
        {
            get { return resultCode; }
            set { resultCode = value; }
        }

        /// <summary>
        /// Matching ignores case, so "YES" gives "yes" and "No" gives "no". Any other text,
        /// including an empty string, gives "yes". A null code throws from ToLower.
        /// </summary>
        public static string GetRecursive(string code)
        {
            switch (code.ToLower())
            {
                case "yes":
                    return INCLUDE_SUBFOLDER.Recursive;

                case "no":
                    return EXCLUDE_SUBFOLDER.Recursive;
            }
            //default
            return INCLUDE_SUBFOLDER.Recursive;
        }

        /// <summary>
        /// Lowercases the name and returns the paired resource text, so "NO" gives Resources.No.
        /// Unrecognised names give Resources.Yes, and null throws.
        /// </summary>
        public static string GetRecursiveCode(string name)
        {
            name = name.ToLower();
            if (name.Equals(INCLUDE_SUBFOLDER.Recursive))
                return INCLUDE_SUBFOLDER.RecursiveCode;

            if (name.Equals(EXCLUDE_SUBFOLDER.Recursive))
                return EXCLUDE_SUBFOLDER.RecursiveCode;

            //default
            return INCLUDE_SUBFOLDER.RecursiveCode;
        }
    }
}
