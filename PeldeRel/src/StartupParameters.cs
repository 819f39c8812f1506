/*
 * Parses command-line switches into a StringDictionary, which stores keys in lower case. Each
 * switch is checked against a table of known keys and per-key validators. The constructor builds
 * that table, splits the arguments, and then either keeps the result or throws
 * StartupParametersException with every error message found. Properties answer whether a switch
 * was given, return its value, or fetch a localized help line for it.
 * GetCommandArgumentsAsCallableString writes the accepted switches back out as command-line text.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace PeldeRel
{
    /// <summary>
    /// Carries the list of error messages gathered during validation; the first constructor leaves
    /// Message as the default exception text.
    /// </summary>
    [Serializable]
    public class StartupParametersException:Exception
    {
        public List<string> ComandLineArgumentsErrorList { get; private set; }

        public StartupParametersException(List<string> comandLineArgumentsErrorList)
        {
            ComandLineArgumentsErrorList = comandLineArgumentsErrorList;
        }

        public StartupParametersException(string message, List<string> comandLineArgumentsErrorList)
            : base(message)
        {
            ComandLineArgumentsErrorList = comandLineArgumentsErrorList;
        }
    }

    public class StartupParameters
    {
        /// <summary>
        /// The key names are lower case, which matches how StringDictionary stores its keys, so
        /// lookups by these constants find any casing the user typed.
        /// </summary>
        public const string CultureArgumentKey = "culture";
        public const string KillAllArgumentKey = "killall";
        public const string MockArgumentKey = "mock";
        public const string HelpArgumentKey = "help";
        public const string SilentArgumentKey = "silent";
        public const string QuestionMarkArgumentKey = "?";

        /// <summary>
        /// Pairs a switch key with the delegate that decides whether its value is acceptable.
        /// </summary>
        public class CommandLineArgumentUtility
        {
            public delegate bool ValidateStartupParameterDelegate(string value);

            public ValidateStartupParameterDelegate Validate { get; private set; }


            public string CommandLineArgumentKey { get; private set; }

            public CommandLineArgumentUtility(ValidateStartupParameterDelegate validateDelegate, string commandLineArgumentKey)
            {
                Validate = validateDelegate;
                CommandLineArgumentKey = commandLineArgumentKey;
            }

            public string CommandArgumentHelp
            {
                get
                {
                    // Looks up the resource named key plus "_CommandArgumentHelp", for example
                    // killall_CommandArgumentHelp, and puts the key into its {0} placeholder.
                    return string.Format(Resources.Resources.ResourceManager.GetString(CommandLineArgumentKey + "_CommandArgumentHelp", Resources.Resources.Culture), CommandLineArgumentKey);
                }
            }
        }
        
        public StartupParameters(IEnumerable<string> args)
        {
            // Makes resource lookups such as the help names ignore case. It changes the shared
            // resource manager, not just this instance.
            Resources.Resources.ResourceManager.IgnoreCase = true;
            // The map has to exist before ValidateArguments runs, because validation looks every
            // key up in it.
            CommandLineArgumentUtilityMap = GenerateCommandLineArgumentUtilityMap();
            StringDictionary settingsCollection = GetArguments(args);
            List<string> commandLineArgumentErrors;
            if(ValidateArguments(settingsCollection, out commandLineArgumentErrors))
            {
                SettingsCollection = settingsCollection;
            }
            else
            {                 
                // Throwing here means no instance is ever created holding settings that failed
                // validation.
                throw new StartupParametersException(commandLineArgumentErrors);
            }
        }

        public string CultureHelp
        {
            get { return CommandLineArgumentUtilityMap[CultureArgumentKey].CommandArgumentHelp; }
        }

        public string Culture
        {
            get
            {
                if(SettingsCollection.ContainsKey(CultureArgumentKey))
                {
                    return SettingsCollection[CultureArgumentKey];
                }
                // When no culture switch was given, this returns an empty string rather than null.
                return string.Empty;
            }
        }

        public bool IsKillAllRequested
        {
            get
            {
                return SettingsCollection.ContainsKey(KillAllArgumentKey);
            }
        }

        public string KillAllHelp
        {
            get { return CommandLineArgumentUtilityMap[KillAllArgumentKey].CommandArgumentHelp; }
        }

        public bool IsSilentRequested
        {
            get
            {
                return SettingsCollection.ContainsKey(SilentArgumentKey);
            }
        }

        public string SilentHelp
        {
            get { return CommandLineArgumentUtilityMap[SilentArgumentKey].CommandArgumentHelp; }
        }

        public string UseMockImplementationHelp
        {
            get { return CommandLineArgumentUtilityMap[MockArgumentKey].CommandArgumentHelp; }
            
        }

        public bool UseMockImplementation
        {
            get
            {
                return SettingsCollection.ContainsKey(MockArgumentKey);
            }
        }

        public string UserRequestsCommandLineArgumentHelpHelp
        {
            get { return CommandLineArgumentUtilityMap[HelpArgumentKey].CommandArgumentHelp; }
        }

        public bool UserRequestsCommandLineArgumentHelp
        {
            get
            {
                // Either -help or -? counts. Both keys are in the map, so both pass validation.
                return SettingsCollection.ContainsKey(HelpArgumentKey) || SettingsCollection.ContainsKey("?");
            }
        }

        public string CommandLineUsageTitleHelp
        {
            get
            {
                return string.Format(Resources.Resources.CommandLineUsageTitleHelp,
                               Assembly.GetExecutingAssembly().GetName());
            }
        }

        public string CommandLineUsateSectionSeperatorHelp
        {
            get
            {
                return string.Format(Resources.Resources.CommandLineUsateSectionSeperatorHelp);
            }
        }

        /// <summary>
        /// Accepts any value, including none, so a bare -culture is also valid.
        /// </summary>
        private static bool CultureValidateSetting(string value)
        {
            return true;
        }
        protected readonly Dictionary<string, CommandLineArgumentUtility> CommandLineArgumentUtilityMap;
        protected readonly StringDictionary SettingsCollection;

        /// <summary>
        /// Virtual so that a subclass can add switches; any key missing from the returned map makes
        /// the constructor throw.
        /// </summary>
        protected virtual Dictionary<string, CommandLineArgumentUtility> GenerateCommandLineArgumentUtilityMap()
        {
            return new Dictionary<string, CommandLineArgumentUtility>
               {
                   {KillAllArgumentKey, new CommandLineArgumentUtility(KillAllValidateSetting,KillAllArgumentKey)},
                   {MockArgumentKey, new CommandLineArgumentUtility(MockValidateSetting,MockArgumentKey)},
                   {HelpArgumentKey, new CommandLineArgumentUtility(HelpValidateSetting,HelpArgumentKey)},
                   {QuestionMarkArgumentKey, new CommandLineArgumentUtility(QuestionMarkValidateSetting,QuestionMarkArgumentKey)},
                   {CultureArgumentKey, new CommandLineArgumentUtility(CultureValidateSetting,CultureArgumentKey)},
                   {SilentArgumentKey, new CommandLineArgumentUtility(SilentValidateSetting,SilentArgumentKey)}
               };
        }

        private static StringDictionary GetArguments(IEnumerable<string> args)
        {
            // Splits on a leading -, -- or /, and on = or :. A bare word with no separator gives a
            // single piece and is dropped below.
            Regex switchRegex = new Regex(@"^-{1,2}|^/|=|:", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            // Strips one optional quote from each end, so 'en-US' and "en-US" both become en-US.
            Regex removeQuotesRegex = new Regex(@"^['""]?(.*?)['""]?$", RegexOptions.IgnoreCase | RegexOptions.Compiled);

            StringDictionary arguments = new StringDictionary();

            foreach (string arg in args)
            {
                // For example, -culture=en-US gives "", culture, en-US, and --killall gives "",
                // killall. The limit of 3 keeps any later = or : inside the value, so -culture=a:b
                // keeps a:b.
                string[] seperatedArguments = switchRegex.Split(arg, 3);

                if (seperatedArguments.Length == 3)
                {
                    string key = seperatedArguments[1];
                    // The first occurrence of a key wins and later repeats are dropped; because
                    // keys compare case-insensitively, -Mock and -mock count as one.
                    if (!arguments.ContainsKey(key))
                    {
                        seperatedArguments[2] = removeQuotesRegex.Replace(seperatedArguments[2], "$1");
                        arguments.Add(key, seperatedArguments[2]);
                    }
                }
                else if (seperatedArguments.Length == 2)
                {
                    // With two pieces, the text before the prefix (normally empty) becomes the
                    // value; an empty value is what the flag validators require.
                    string key = seperatedArguments[1];
                    if (!arguments.ContainsKey(key))
                    {
                        seperatedArguments[0] = removeQuotesRegex.Replace(seperatedArguments[0], "$1");
                        arguments.Add(key, seperatedArguments[0]);
                    }
                }
            }

            return arguments;
        }

        /// <summary>
        /// Flag-only switch: valid only when it has no value, so -killall=yes is rejected.
        /// </summary>
        private static bool KillAllValidateSetting(string value)
        {
            return string.IsNullOrEmpty(value);
        }

        private static bool SilentValidateSetting(string value)
        {
            return string.IsNullOrEmpty(value);
        }
        private static bool QuestionMarkValidateSetting(string value)
        {
            return string.IsNullOrEmpty(value);
        }

        private static bool HelpValidateSetting(string value)
        {
            return string.IsNullOrEmpty(value);
        }

        private static bool MockValidateSetting(string value)
        {
            return string.IsNullOrEmpty(value);
        }
        /// <summary>
        /// Checks every key, so a single run reports all problems, with separate messages for
        /// unknown keys and for bad values. The list stays null until the first error, and a null
        /// list is what makes the result true.
        /// </summary>
        private bool ValidateArguments(StringDictionary settingsCollection, out List<string> commandLineArgumentErrors)
        {
            commandLineArgumentErrors = null;

            foreach (string key in settingsCollection.Keys)
            {
                if (!CommandLineArgumentUtilityMap.ContainsKey(key))
                {
                    if (commandLineArgumentErrors == null)
                    {
                        commandLineArgumentErrors = new List<string>();
                    }
                    commandLineArgumentErrors.Add(
                        string.Format(Resources.Resources.InvalidCommandLineSetting, key));
                }
                else if (!CommandLineArgumentUtilityMap[key].Validate(settingsCollection[key]))
                {
                    if (commandLineArgumentErrors == null)
                    {
                        commandLineArgumentErrors = new List<string>();
                    }
                    commandLineArgumentErrors.Add(
                        string.Format(Resources.Resources.InvalidCommandLineSettingValue, settingsCollection[key], key));
                }
            }
            return commandLineArgumentErrors == null;
        }

        /// <summary>
        /// Writes each switch as -key="value", separated by spaces, for example -culture="en-US"
        /// -mock="". Keys come out in lower case and not necessarily in the order given. With
        /// escapeEmbeddedQuotes the quotes are written as \" so the text can sit inside another
        /// quoted string. GetArguments strips "" back to an empty value, so flag switches still
        /// validate when read back in.
        /// </summary>
        public string GetCommandArgumentsAsCallableString(bool escapeEmbeddedQuotes)
        {
            StringBuilder commandLineArguments = new StringBuilder();
            // True only for the first key, so no space is written before it.
            var seperatorNotNeeded = true;
            foreach (string key in SettingsCollection.Keys)
            {
                if (seperatorNotNeeded)
                {
                    seperatorNotNeeded = false;
                }
                else
                {
                    commandLineArguments.Append(" ");
                }
                if (escapeEmbeddedQuotes)
                {
                    commandLineArguments.Append(String.Format(@"-{0}=\""{1}\""", key, SettingsCollection[key]));
                }
                else
                {
                    commandLineArguments.Append(String.Format(@"-{0}=""{1}""", key, SettingsCollection[key]));
                }
            }
            return commandLineArguments.ToString();
        }
    }
}
