/*
 * Wraps one page request. Construction points the translator's context at the page class's short
 * name. Initialize must then be called with an IState, which it stores and uses to run either
 * PostBack or Load. Until Initialize runs, State is null, so the indexer, PostedData, GetTrx and
 * the TranslationContext setter all depend on that call. Per-instance values such as the cache id,
 * creation time and redirect target live in a Properties object that subclasses change through
 * SetRedirectPage.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.SessionState;

namespace AppObject
{
	public class AppPage : IAppPage
	{
		protected AppPage.Properties Property = new AppPage.Properties();
		protected IState State = null;
		protected NameValueCollection WSCookies = new NameValueCollection();

		/// <summary>
		/// Field initializers, including _mscii, run before this body, so the "Miscellaneous"
		/// context is set first and then replaced here. For a type named AppObject.Pages.Home the
		/// context page becomes "Home".
		/// </summary>
		public AppPage()
		{
			string[] classname = this.GetType().ToString().Split('.');
			Translation.Translator.CurrentTranslator.Context = new Translation.TranslationContext("UI", classname[classname.Length - 1], "All");	
		}

		public string CacheID
		{
			get
			{
				return Property.CacheID;
			}
		}

		public NameValueCollection Cookies
		{
			get{ return WSCookies; }
		}

		public long InstantiatedTime
		{
			get
			{
				return Property.InstantiatedTime;
			}
			set
			{
				Property.InstantiatedTime = value;
			}
		}
		public IState PageState
		{
			get
			{
				return this.State;
			}
		}

		/// <summary>
		/// Builds name=value pairs joined by "&amp;", skipping any variable whose lowercased name
		/// contains "password" or "account_number". Posted user=bob and UserPassword=x give
		/// "user=bob".
		/// </summary>
		public string PostedData
		{
			get
			{
				System.Collections.Generic.List<string> r = new System.Collections.Generic.List<string>();

				foreach(string var in State.PostVariableNames)
				{
					if(var.ToLower().IndexOf("password") >= 0 || var.ToLower().IndexOf("account_number") >= 0) 
						continue;

					r.Add(var + "=" + State[var]);
				}

				return String.Join("&", r.ToArray());

			}
		}

		public virtual bool Redirect
		{
			get
			{
				return Property.Redirect;
			}
		}
		public virtual string RedirectPage
		{
			get
			{
				return Property.RedirectPage;
			}
		}
		public virtual bool RequiresLogin
		{
			get{ return true; }
		}
		
		public bool SaveInCache
		{
			get{ return Property.SaveInCache; }
		}

		private string _title = String.Empty;
		public virtual string Title
		{
			get{ return _title; }
			set{ _title = value; }
		}

		public Translation.TranslationContext TranslationContext
		{
			set
			{
				this.State.SessionInformation.TranslationContext = value;
			}
		}

		public Translation.Translator Translator
		{
			get{ return Translation.Translator.CurrentTranslator; }
		}

		public string this[string name]
		{
			get
			{
				return State[name];
			}
			set
			{
				State[name] = value;
				return;
			}
		}

		/// <summary>
		/// Ids are lowercased here and in GetStateObject and HasStateObject, so "Cart" and "cart"
		/// name the same object.
		/// </summary>
		public string AddStateObject(string id, object data)
		{
			return Globals.AddStateObject(id.ToLower(), data);
		}

		public object GetStateObject(string id)
		{
			return Globals.GetStateObject(id.ToLower());
		}

		public string GetTrx(string english)
		{
			return this.State.SessionInformation.GetTrx(english);
		}

		public bool HasStateObject(string id)
		{
			return Globals.HasStateObject(id.ToLower());
		}

		/// <summary>
		/// Exactly one of PostBack or Load runs per call, chosen by the state's IsPostBack flag.
		/// </summary>
		public virtual void Initialize(IState state)
		{
			
			this.State = state;
			
			if(State.IsPostBack)
				PostBack();
			else
				Load();
		}

		public void SetCookie( string key, string value)
		{
			WSCookies.Set(key,value);
		}

		/// <summary>
		/// Returns true when the strings are equal ignoring case.
		/// </summary>
		public bool strcmp( string a, string b )
		{
			return System.String.Compare(a,b,true) == 0;
		}

		protected virtual void Load()
		{
			string[] classname = this.GetType().ToString().Split('.');
			Translation.Translator.CurrentTranslator.Context = new Translation.TranslationContext("UI", classname[classname.Length - 1], "All");	
		}
		protected virtual void PostBack(){}

		/// <summary>
		/// Sets Redirect along with the target, so the Redirect property reports true after any
		/// call.
		/// </summary>
		protected void SetRedirectPage( string rdp )
		{
			Property.RedirectPage = rdp;
			Property.Redirect = true;
		}

		private MakeSureContextIsInitialized _mscii = new MakeSureContextIsInitialized();
		private class MakeSureContextIsInitialized{ public MakeSureContextIsInitialized(){ Translation.Translator.CurrentTranslator.Context = new Translation.TranslationContext("UI", "Miscellaneous", "All");}}

		protected class Properties
		{
			public string CacheID = System.Guid.NewGuid().ToString();
			public long InstantiatedTime = DateTime.Now.Ticks;
			public bool Redirect = false;
			public string RedirectPage = null;
			public bool SaveInCache = false;
		}
    }
}
