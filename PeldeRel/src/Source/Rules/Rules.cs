/*
 * Maps a rules XML document to objects and looks rules up in it. Rules keeps Rule and SkipRule
 * elements together in one list, in document order. FindRule and Contains search only the Rule
 * items, matching folder, file name and extension exactly. Rule stores every value as text. Its
 * Category and IncludeSubFolder properties translate that text through RuleFileType and
 * RuleSubFolder, and they are kept out of the XML.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using PeldeRel.Source.SOAP.Protocol;

namespace PeldeRel.Source.Rules
{
    
    [System.SerializableAttribute()]
    public class Rules
    {
       
        /// <summary>
        /// Starts as an empty list, so lookups on a new Rules object find nothing instead of
        /// throwing.
        /// </summary>
        private List<object> itemsField = new List<object>( );
        
        /// <summary>
        /// The element name decides the type: each &lt;Rule&gt; becomes a Rule and each
        /// &lt;SkipRule&gt; becomes a SkipRule, both in this one list.
        /// </summary>
        [XmlElement("Rule", typeof(Rule), Form=XmlSchemaForm.Unqualified)]
        [XmlElement("SkipRule", typeof(SkipRule), Form=XmlSchemaForm.Unqualified)]
        public List<object> Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        /// <summary>
        /// True when FindRule returns a rule. It throws in the same cases FindRule does.
        /// </summary>
        public bool Contains(string folder, string file, string extension)
        {
            return FindRule(folder, file, extension) != null;
        }

        public Rule FindRule(string folder, string file, string extension)
        {

            // Exact type comparison: SkipRule items are skipped, and so would be any subclass of
            // Rule.
            var rules = itemsField.Where(p => (p.GetType()).Equals(typeof(Rule))).ToList();
            // String == is ordinal and case-sensitive, and null equals null. SingleOrDefault
            // returns null when nothing matches and throws InvalidOperationException when two or
            // more rules share the same folder, file name and extension.
            var foundRule =
                rules.SingleOrDefault(
                    rule => ((Rule)rule).Folder == folder 
                    && ((Rule)rule).FileName == file 
                    && ((Rule)rule).Extension == extension);

            if (foundRule != null)
            {
                return (Rule) foundRule;
            }
            return null;
        }
    
    }

    /// <summary>
    /// One rule element. Each property maps to an unqualified child element, and all values,
    /// including the Recursive and Locked flags, are held as plain strings.
    /// </summary>
    [System.SerializableAttribute()]
    public class Rule
    {

        private string folderField;

        private string fileNameField;

        private string extensionField;

        private string fileTypeField;

        private string nameField;

        private string sourceField;

        private string recursiveField;

        private string lockedField;

        private string idField;

        private int priority;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Folder
        {
            get
            {
                return this.folderField;
            }
            set
            {
                this.folderField = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string FileName
        {
            get
            {
                return this.fileNameField;
            }
            set
            {
                this.fileNameField = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string FileType
        {
            get
            {
                return this.fileTypeField;
            }
            set
            {
                this.fileTypeField = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Source
        {
            get
            {
                return this.sourceField;
            }
            set
            {
                this.sourceField = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Recursive
        {
            get
            {
                return this.recursiveField;
            }
            set
            {
                this.recursiveField = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Locked
        {
            get
            {
                return this.lockedField;
            }
            set
            {
                this.lockedField = value;
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

       
        /// <summary>
        /// Reading passes the stored FileType through RuleFileType.GetName. Writing stores whatever
        /// RuleFileType.GetResultCode returns for the given value. Only FileType reaches the XML.
        /// </summary>
        [XmlIgnore()]
        public string Category
        {
            get
            {
                return RuleFileType.GetName(FileType);
            }
            set
            {
                FileType = RuleFileType.GetResultCode(value);
            }
        }


        /// <summary>
        /// The getter turns the stored Recursive text into "yes" or "no", and anything unrecognised
        /// gives "yes". The setter stores the text RuleSubFolder.GetRecursiveCode returns. A null
        /// Recursive throws from the getter.
        /// </summary>
        [XmlIgnore()]
        public string IncludeSubFolder
        {
            get { return RuleSubFolder.GetRecursive(Recursive); }
            set { Recursive = RuleSubFolder.GetRecursiveCode(value); }
        }

        /// <summary>
        /// Kept only in memory; XmlIgnore leaves it out of the XML, so a deserialised rule starts
        /// at 0.
        /// </summary>
        [XmlIgnore()]
        public int Priority
        {
            get { return priority; }
            set { priority = value; }
        }

    }
    
    /// <summary>
    /// Wraps a single Skip element. FindRule and Contains never examine these items.
    /// </summary>
    [System.SerializableAttribute()]
    public class SkipRule
    {

        private string skipField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Skip
        {
            get
            {
                return this.skipField;
            }
            set
            {
                this.skipField = value;
            }
        }
    }

    
}
