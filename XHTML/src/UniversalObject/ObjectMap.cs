using System;
using System.DirectoryServices;
using System.Data.SqlClient;

namespace UniversalObject
{
	// Object map class - defines that base object used for each base class
	// being used.  When a list is created, the Empty list method will create
	// a return a new list with objects of the specified type.  Overriding this
	// class will allow you to specificy your own custom objects.
	public class ObjectMap
	{
		// Reference objects
		public virtual ReferenceObject ReferenceObject
		{
			// Every read builds a new instance, so two reads of this property never return the
			// same object.
			get { return ReferenceObject.CreateReferenceObject();}
		}

		// List of ReferenceObject objects
		public virtual ReferenceObjectList ListReferenceObject
		{
			// Returns a fresh empty list on each read; callers may add to it without affecting
			// other lists.
			get{return ReferenceObjectList.CreateReferenceObjectList();}
		}

		// SysObject objects
		public virtual SysObject SysObject
		{
			get { return SysObject.CreateSysObject();}
		}

		// List of SysObject objects
		public virtual SysObjectList ListSysObject
		{
			// Overriding a list getter here changes what SysObject.EmptyList hands out, since that
			// property reads through ActiveMap.
			get{return SysObjectList.CreateSysObjectList();}
		}

		// Domain objects
		public virtual Domain Domain
		{
			get { return Domain.CreateDomain();}
		}

		// List of Domain objects
		public virtual DomainList ListDomain
		{
			get{return DomainList.CreateDomainList();}
		}

		// AccountGroup objects
		public virtual AccountGroup AccountGroup
		{
			get { return AccountGroup.CreateAccountGroup();}
		}

		// List of AccountGroup objects
		public virtual AccountGroupList ListAccountGroup
		{
			get{return AccountGroupList.CreateAccountGroupList();}
		}

		// Account objects
		public virtual Account Account
		{
			get { return Account.CreateAccount();}
		}

		// List of Account objects
		public virtual AccountList ListAccount
		{
			get{return AccountList.CreateAccountList();}
		}

		// User objects
		public virtual User User
		{
			get {return User.CreateUser();}
		}

		// List of User objects
		public virtual UserList ListUser
		{
			// Like every member here, this is virtual so a subclass of ObjectMap can substitute a
			// derived list type.
			get{return UserList.CreateUserList();}
		}

		// Workstation objects
		public virtual Workstation Workstation
		{
			get { return Workstation.CreateWorkstation();}
		}

		// List of Workstation objects
		public virtual WorkstationList ListWorkstation
		{
			get{return WorkstationList.CreateWorkstationList();}
		}

		// WorkstationController objects
		public virtual WorkstationController WorkstationController
		{
			get { return WorkstationController.CreateWorkstationController();}
		}

		// List of WorkstationController objects
		public virtual WorkstationControllerList ListWorkstationController
		{
			get{return WorkstationControllerList.CreateWorkstationControllerList();}
		}

		// Locale objects
		public virtual Locale Locale
		{
			get { return Locale.CreateLocale();}
		}

		// List of Locale objects
		public virtual LocaleList ListLocale
		{
			get{return LocaleList.CreateLocaleList();}
		}

		// Measure objects
		public virtual Measure Measure
		{
			get { return Measure.CreateMeasure();}
		}

		// List of Measure objects
		public virtual MeasureList ListMeasure
		{
			get{return MeasureList.CreateMeasureList();}
		}

		// UOM objects
		public virtual UOM UOM
		{
			get { return UOM.CreateUOM();}
		}

		// List of UOM objects
		public virtual UOMList ListUOM
		{
			get{return UOMList.CreateUOMList();}
		}

		// Price objects
		public virtual Price Price
		{
			get { return Price.CreatePrice();}
		}

		// List of Price objects
		public virtual PriceList ListPrice
		{
			get{return PriceList.CreatePriceList();}
		}

		// Language objects
		public virtual Language Language
		{
			get { return Language.CreateLanguage();}
		}

		// List of Language objects
		public virtual LanguageList ListLanguage
		{
			get{return LanguageList.CreateLanguageList();}
		}

		// UserParameters objects
		public virtual UserParameters UserParameters
		{
			get { return UserParameters.CreateUserParameters();}
		}

		// List of UserParameters objects
		public virtual UserParametersList ListUserParameters
		{
			get{return UserParametersList.CreateUserParametersList();}
		}

		// Translation objects
		public virtual Translation Translation
		{
			get { return Translation.CreateTranslation();}
		}

		// List of Translation objects
		public virtual TranslationList ListTranslation
		{
			get{return TranslationList.CreateTranslationList();}
		}

		// TranslationScreen objects
		public virtual TranslationScreen TranslationScreen
		{
			get { return TranslationScreen.CreateTranslationScreen();}
		}

		// List of TranslationScreen objects
		public virtual TranslationScreenList ListTranslationScreen
		{
			get{return TranslationScreenList.CreateTranslationScreenList();}
		}

		// Translations objects
		public virtual Translations Translations
		{
			get { return Translations.CreateTranslations();}
		}

		// List of Translations objects
		public virtual TranslationsList ListTranslations
		{
			get{return TranslationsList.CreateTranslationsList();}
		}

		// MSPDatatype objects
		public virtual MSPDatatype MSPDatatype
		{
			get { return MSPDatatype.CreateMSPDatatype();}
		}

		// List of MSPDatatype objects
		public virtual MSPDatatypeList ListMSPDatatype
		{
			get{return MSPDatatypeList.CreateMSPDatatypeList();}
		}

		// UserPreference objects
		public virtual UserPreference UserPreference
		{
			get { return UserPreference.CreateUserPreference();}
		}

		// List of UserPreference objects
		public virtual UserPreferenceList ListUserPreference
		{
			get{return UserPreferenceList.CreateUserPreferenceList();}
		}

		// Message objects
		public virtual Message Message
		{
			get { return Message.CreateMessage();}
		}

		// List of Message objects
		public virtual MessageList ListMessage
		{
			get{return MessageList.CreateMessageList();}
		}

		// UpdateStatus objects
		public virtual UpdateStatus UpdateStatus
		{
			get { return UpdateStatus.CreateUpdateStatus();}
		}

		// List of UpdateStatus objects
		public virtual UpdateStatusList ListUpdateStatus
		{
			get{return UpdateStatusList.CreateUpdateStatusList();}
		}


		/// <summary>
		/// Single shared map read by every factory call in this layer; replacing it redirects all
		/// later creations, including the list fields SysObject allocates when constructed.
		/// </summary>
		public static ObjectMap ActiveMap = new ObjectMap();
}
}
