using Translation;
using System;
using System.Collections.Generic;
using MixLogic;
using System.Windows.Forms;
using System.Drawing.Imaging;
using SelreVex;

namespace JalteNo.Controls
{
	//---------------------------------------------------------------------------
	//
	// TControlBase class
	//
	// Base class for all control elements
	//---------------------------------------------------------------------------
	public abstract class TControlBase
	{
        private Property property = new Property();

        /// <summary>Font numbers of the terminal (see the simulator's GetFont): 0 Tahoma 7 bold, 24 Tahoma 8, 5 Tahoma 12.</summary>
        public static class Fonts { public const int Button = 0, Info = 24, Label = 24, Formula = 5; }
        /// <summary>Header font of a grid with raised (bold) column titles.</summary>
        public const int Raised = Fonts.Button;
        /// <summary>Keys of the mixing screens' buttons (Enter, F2 initials, F4 open can, F7 cancel, F9 mix details).</summary>
        public const int ContinueKey = Key.Enter, LogoutKey = Key.F2, OpenCanKey = Key.F4, CancelKey = Key.F7, CancelMixKey = Key.F7, MixDetailsKey = Key.F9;
        public const int F5Key = Key.F5, F6Key = Key.F6, F8Key = Key.F8, F10Key = Key.F10;
		
		#region Constructors
		public TControlBase(string id)
		{
			ID		= id;
		}
		public TControlBase()
		{
		}
		#endregion
        
        #region Public Services

        // Required render call
        public virtual int Render()
        {
            // Derived renders call this first, so the pending translation is applied before
            // anything is drawn.
            if (NeedsTranslate) Translate();
            return 1;
        }

        // Required set focus call
        public virtual int Focus()
        {
            HasFocus = true;
            return Render();
        }
        public virtual void Blur()
        {
            HasFocus = false;
        }

        // Optional get value call
        public virtual string GetValue()
        {
            return "";
        }

        // The default command library
        public ICommandLib CommandLib
        {
            get { return CommandLibFactory.GetInstance().GetDefaultCommandLib(); }
        }

		/// <summary>
		/// Grows the array by one on each call, an O(n) copy. The caller's reference is replaced,
		/// so other references keep the old array.
		/// </summary>
		public void AddItemToArray(ref int[] ar, int item) {
			int[] a = new int[ar.Length + 1];
			ar.CopyTo(a, 0);
			a[ar.Length] = item;
			ar = a;
		}

        // Call during the draw cycle to translate
        public virtual void Translate()
        {
        }

        // Helper function to translate through the current translator
        protected string Translate(string text)
        {
            return Translator.CurrentTranslator.GetTrx(text);
        }

        public string[] StringSplit(string text, int width, int height, int font, int maxLines)
        {
            List<string> retVal = new List<string>();
            int lineSpace = CommandLibFactory.GetInstance().GetDefaultCommandLib().GetFontHeight(font);
            // At most maxLines lines, or 1000 when it is 0 or less, and never more than fit the
            // height. Throws if the font height is 0. For example, a height of 60 with 15-pixel
            // lines gives 4.
            int count = Math.Min(maxLines > 0 ? maxLines : 1000, height / lineSpace);
            string wordBuffer = "";
			string[] cr = text.Split('\n');
			foreach (string current in cr)
			{
                //if there is no need to split any text 
                if (CommandLibFactory.GetInstance().GetDefaultCommandLib().MeasureText(current, font).Width <= width)
                {
                    retVal.Add(current);
                    if (retVal.Count >= count) break;
                }
                else //if text need to be split into more lines
				{
                    //if only one line is needed and it is too long - split the line to needed width
                    if (count == 1)
                    {
                        string stringBuffer = "";
                        // Keeps the longest prefix that fits. j stops below Length, so the full
                        // string is never tried, which is correct because it is already known to
                        // be too wide.
                        for (int j = 0; j < current.Length; j++)
                        {
                            if (CommandLibFactory.GetInstance().GetDefaultCommandLib().MeasureText(current.Substring(0, j), font).Width <= width)
                            {
                                stringBuffer = current.Substring(0, j);
                            }
                        }
                        retVal.Add(stringBuffer);
                    }
                    else //if more lines are allowed - split lines to words and fill lines by words
                    {
						string[] words = current.Split(' ');
                        wordBuffer = "";
                        for (int j = 0; j < words.Length; j++)
                        {
							// Split(' ') never yields "\n", since lines were already split on it.
							// A single word wider than the box is placed on its own line without
							// being cut.
							if (CommandLibFactory.GetInstance().GetDefaultCommandLib().MeasureText(wordBuffer + words[j], font).Width > width || words[j].Equals("\n"))
                            {
                                retVal.Add(wordBuffer);
                                if (retVal.Count >= count) break;
                                wordBuffer = "";
                                if (!words[j].Equals("\n"))
                                {
                                    wordBuffer = words[j] + " ";
                                }
                            }
                            else
                            {
                                wordBuffer += words[j] + " ";
                            }
                            // The last word always flushes the buffer, so the lines carry a
                            // trailing space.
                            if (j == words.Length - 1)
                            {
                                retVal.Add(wordBuffer);
                                if (retVal.Count >= count) break;
                            }
                        }
                    }
                    if (retVal.Count >= count) break;
                }
			}
            return retVal.ToArray();
		}

        public virtual int DrawHeight()
        {
            return 0;
        }
        #endregion


		#region Properties
        
        private class Property
        {
            public int left;
            public int top;
            public int width;
            public int height;
            public string id = "";
            public bool hasfocus = false;
            public bool canfocus = false;
            public object tag = null;
            public bool needsTranslate = true;
            public bool hidden = false;
        }

        // Top, Left corridinates
        public int Left
        {
            get { return property.left; }
            set { property.left = value; }
        }

        public int Top
        {
            get { return property.top; }
            set { property.top = value; }
        }

        // helps deal with overall width/height of controls.
        public int Width
        {
            get { return property.width; }
            set { property.width = value; }
        }
        public int Height
        {
            get { return property.height; }
            set { property.height = value; }
        }

        public string ID
        {
            get { return property.id; }
            set { property.id = value; }
        }
        // whether we can currently induce an entry delay flag or not
        // to be used as a flag by controls so we know whether we can have the cursor wait for display or input
        public virtual bool HasFocus
        {
            get { return property.hasfocus; }
            set { property.hasfocus = value; }
        }
        // whether we can set the control to have focus or not.
        public bool CanFocus
        {
            get { return property.canfocus; }
            set { property.canfocus = value; }
        }

		// Miscellaneous data stored with every control
		public virtual object Tag
		{
            get { return property.tag; }
            set { property.tag = value; }
        }

        public bool NeedsTranslate
        {
            get { return property.needsTranslate; }
            set { property.needsTranslate = value; }
        }

        public bool Hidden
        {
            get { return property.hidden; }
            set { property.hidden = value; }
        }
        #endregion
    }
}
