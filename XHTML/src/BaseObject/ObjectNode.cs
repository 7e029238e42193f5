using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Conversion;

namespace BaseObject
{
    /// <summary>
    /// Represents an xml node
    /// </summary>
    public class ObjectNode
    {
        /// <summary>
        /// The name of the XML node
        /// </summary>
        public string Name;

        /// <summary>
        /// The text of the node
        /// </summary>
        public string TextValue;
        
        /// <summary>
        /// A collection of the subnodes
        /// </summary>
        public List<ObjectNode> SubNodes = new List<ObjectNode>();

        /// <summary>
        /// Creates a node with the given name.
        /// </summary>
        /// <param name="name">Name of the node.</param>
        public ObjectNode(string name)
        {
            Name = name;
        }

        /// <summary>
        /// This is one scanned tag together with the text that came before it.
        /// </summary>
        private class Tag
        {
            public readonly bool IsClosing;
            public readonly string TagName = string.Empty;
            public readonly string PrecedingText = string.Empty;

            public Tag(bool isClosing, string tagName, string preceding)
            {
                IsClosing = isClosing;
                TagName = tagName;
                PrecedingText = preceding;
            }
        }

        /// <summary>
        /// This is a forward cursor over a StringBuilder.
        /// </summary>
        private class TextLoc
        {
            private int _location;
            private readonly StringBuilder _text;

            public TextLoc(StringBuilder text)
            {
                _text = text;
            }

            public char? NextChar()
            {
                // It returns null at the end instead of throwing.
                if (_location < _text.Length)
                {
                    char retChar = _text[_location];
                    _location++;
                    return retChar;
                }
                else return null;
            }

            public void PutBack()
            {
                _location--;
            }

            public int CharsLeft
            {
                get { return _text.Length - _location; }
            }
        }

        /// <summary>
        /// It reads up to and including the next '&gt;' and returns null when no '&lt;' remains.
        /// Any '/' inside the tag marks it as closing and is left out of the name, so "&lt;a/b&gt;"
        /// gives a closing tag "ab".
        /// </summary>
        private static Tag GetTag(TextLoc tl)
        {
            char? ch;

            StringBuilder returnText = new StringBuilder();
            StringBuilder tagText = null;
            bool isClosingTag = false;

            while ((ch = tl.NextChar()) != null)
            {
                if (ch == '<') // got a good tag beginning
                {
                    tagText = new StringBuilder(); // turn on name collection
                    while ((ch = tl.NextChar()) != null && ch != '>')
                    {
                        if (ch == '/') { isClosingTag = true; }
                        else tagText.Append(ch);
                    }

                    break;
                }

                returnText.Append(ch);
            }

            // Text after the last tag is consumed but is not returned.
            return (null != tagText)
                       ? new Tag(isClosingTag, tagText.ToString(), returnText.ToString())
                       : null;
        }

        /// <summary>
        /// Returns a set of node strings that can be used for sub node manipulation.
        /// Used for detailed parsing.
        /// Note: that the call WILL correct the string to resolve the indentation level.
        /// </summary>
        /// <param name="g">Raw XML String to make set into subnodes.</param>
        /// <returns>An array of subnode roots.</returns>
        public static string[] GetSubNodes(StringBuilder g)
        {
            ArrayList returnText = new ArrayList();
            TextLoc toLoad = new TextLoc(g);

            Tag pt = GetTag(toLoad);
            if (pt == null) return new string[]{};

            // Tags are rebuilt as "<name>\r\n", so any attributes and the original spacing are
            // lost.
            StringBuilder sb = new StringBuilder("<" + pt.TagName + ">\r\n");
            int nestLevel = 0;

            while (pt != null)
            {
                Tag t = GetTag(toLoad);
                if (t == null) break;

                // A sibling is only complete when its own name closes at depth zero; a same-named
                // tag nested inside raises the depth first, so it cannot end the sibling early.
                if (t.IsClosing && (t.TagName == pt.TagName) && nestLevel == 0)
                {
                    sb.Append(t.PrecedingText);
                    sb.Append("</" + t.TagName + ">\r\n");
                    returnText.Add(sb.ToString());
                    sb = new StringBuilder();
                    // The text before the next opening tag is dropped, so loose text between
                    // siblings is lost.
                    pt = GetTag(toLoad);
                    if (pt != null)
                    {
                        sb.Append("<" + pt.TagName + ">\r\n");
                    }
                }
                else
                {
                    if (t.IsClosing)
                    {
                        sb.Append(t.PrecedingText);
                        sb.Append("</" + t.TagName + ">\r\n");
                        nestLevel--;
                    }
                    else
                    {
                        sb.Append("<" + t.TagName + ">\r\n");
                        nestLevel++;
                    }
                }
            }

            return (string[])returnText.ToArray(typeof(string));
        }

        /// <summary>
        /// Gets the current node and all subnodes from a string provided as input.
        /// </summary>
        /// <param name="g">A string builder object containing the name of the node.</param>
        /// <returns>A node object or null if no node is found.</returns>
        public static ObjectNode GetNode(StringBuilder g)
        {
            ObjectNode currentNode;

            TextLoc toLoad = new TextLoc(g);

            Tag pt = GetTag(toLoad); // get the first tag in the file, which is the top node of the saved set.
            if (pt == null) return null;
            currentNode = new ObjectNode(pt.TagName);
            StringBuilder newTag = new StringBuilder();
            // The level counts the opening tags still waiting to be closed, starting with the root
            // tag just read.
            int currentLevel = 1;
            while (currentLevel > 0)
            {
                Tag t = GetTag(toLoad);
                if (t == null) break; // Completed
                // Only text that directly precedes a tag is kept, so anything after the root's
                // closing tag is ignored.
                newTag.Append(t.PrecedingText);
                if (t.IsClosing && (t.TagName == pt.TagName) && currentLevel == 1) // closing on the current
                {
                    currentLevel--;
                    // The collected body is re-scanned: if it has no tags it becomes this node's
                    // text, and otherwise it is split into child fragments and each one is parsed
                    // recursively.
                    toLoad = new TextLoc(newTag);
                    if (GetTag(toLoad) == null)
                    {
                        // The line breaks inserted during rebuilding are stripped, and so is any
                        // CRLF in the original text.
                        currentNode.TextValue = newTag.ToString().Replace("\r\n", string.Empty);
                    }
                    else
                    {
                        string[] allNodes = GetSubNodes(newTag);
                        foreach (string s in allNodes)
                        {
                            var newSubNode = GetNode(new StringBuilder(s));
                            if (newSubNode != null)
                            {
                                currentNode.SubNodes.Add(newSubNode);
                            }
                        }
                    }
                }
                else
                {
                    if (t.IsClosing)
                    {
                        newTag.Append("</" + t.TagName + ">\r\n");
                        currentLevel--;
                    }
                    else
                    {
                        newTag.Append("<" + t.TagName + ">\r\n");
                        currentLevel++;
                    }

                }
            }

            return currentNode;
        }
    }
}
