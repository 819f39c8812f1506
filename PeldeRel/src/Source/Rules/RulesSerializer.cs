/*
 * Converts rule objects to and from XML strings with XmlSerializer. Any exception is logged and
 * then rethrown with its original stack trace.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using log4net;

namespace PeldeRel.Source.Rules
{
    public class RulesSerializer
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(RulesSerializer));

        /// <summary>
        /// The serializer is built from the object's runtime type, so a subclass is written with
        /// its own members. A plain StringWriter reports UTF-16, so the XML declaration says
        /// utf-16. ToString still returns the text after Dispose.
        /// </summary>
        public static string SerializeRule(Object rule)
        {
            try
            {
                var xmlSerializer = new XmlSerializer(rule.GetType());
                var sw = new StringWriter();
                xmlSerializer.Serialize(sw, rule);
                sw.Close();
                sw.Dispose();
                return sw.ToString();
            }
            catch(Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        public static Rule DeserializeRule(string ruleXml)
        {
            // The "as" cast gives null when the XML deserializes to an object that is not a Rule.
            return Deserialize(ruleXml, typeof(Rule)) as Rule;
        }

        public static SkipRule DeserializeSkipRule(string ruleXml)
        {
            return Deserialize(ruleXml, typeof(SkipRule)) as SkipRule;
        }

        public static Rules DeserializeRules(string ruleXml)
        {
            return Deserialize(ruleXml, typeof(Rules)) as Rules;
        }

        /// <summary>
        /// A malformed string or a root element that doesn't match makes Deserialize throw an
        /// InvalidOperationException, which is logged and rethrown.
        /// </summary>
        private static Object Deserialize(string xml, Type t)
        {
            try
            {
                var xmlSerializer = new XmlSerializer(t);
                var sr = new StringReader(xml);
                var rule = xmlSerializer.Deserialize(sr);
                sr.Close();
                sr.Dispose();
                return rule;
            }
            catch(Exception e)
            {
                log.Error(e);
                throw;
            }
        }
    }
}
