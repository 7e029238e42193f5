#pragma warning disable 0219
#pragma warning disable CS0219

using ao = caldafen;
using System;

using BaseObject;
using MixLogic;
using UniversalObject;
using PaintObject;

namespace UserData
{
  /// <summary>
  /// Represents a data store for UserDataStore objects
  /// </summary>
  public partial class UserDataStore : MixLogic.IUserData, UniversalManagement.IUniversalManager, MixLogic.IUserData_Database
  {
    private ao.WorkstationList xLoadWorkstationList(string OwnerGUID, string Context, string Name = null, string TypeOfWorkstation = null, string WorkstationControllerGUID = null, string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null)
    {
      ao.WorkstationList lsts = ao.ObjectMap.ActiveMap.ListWorkstation;
      Manager.Workstation obj = Manager.Workstation.Select(null,null,null,(Manager.nvarchar50)Context,(Manager.nvarchar50)DateChanged,(Manager.nvarchar50)DateCreated,(Manager.nvarchar50)DateDeleted,(Manager.nvarchar50)GUID,(Manager.nvarchar50)Name,(Manager.nvarchar50)OwnerGUID,(Manager.nvarchar50)RecordType,Deleted,null,(Manager.nvarchar50)TypeOfWorkstation,(Manager.nvarchar50)WorkstationControllerGUID);
      while (obj != null)
      {
        ao.Workstation t = ao.ObjectMap.ActiveMap.Workstation;
          t.Name = (string)obj.Name;
          t.Settings = xLoadWorkstationSettings(obj.WorkstationSettings_Settings_Id);
          t.MixingScales = xLoadMixingScaleList((string)obj.GUID,MixingScales,Deleted:false);
          t.SpectroSettings = xLoadSpectrophotometerSettings(obj.SpectrophotometerSettings_SpectroSettings_Id);
          t.TypeOfWorkstation = (string)obj.TypeOfWorkstation;
          t.WorkstationControllerGUID = (string)obj.WorkstationControllerGUID;
          t.GUID = (string)obj.GUID;
          t.OwnerGUID = (string)obj.OwnerGUID;
          t.Deleted = obj.Deleted;
          t.DateCreated = (string)obj.DateCreated;
          t.DateChanged = (string)obj.DateChanged;
          t.DateDeleted = (string)obj.DateDeleted;
          t.RecordType = (string)obj.RecordType;
          t.Internal_Id = obj.Workstation_Id;

        lsts.Add(t);
        obj = obj.Next;
      }
           
      return lsts;
    }

    private ao.WorkstationSettingsList xLoadWorkstationSettingsList(string OwnerGUID, string Context, string DefaultLabelPrinter = null, string DefaultReportPrinter = null, string MixLabelId = null, string RatioLabelId = null, string SprayoutLabelId = null, int? NumberAutomaticMixLabels = null, int? NumberAutomaticRatioLabels = null, string MixLabelPrintOption = null, string RatioLabelPrintOption = null, string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null)
    {
      ao.WorkstationSettingsList lsts = ao.ObjectMap.ActiveMap.ListWorkstationSettings;
      Manager.WorkstationSettings obj = Manager.WorkstationSettings.Select(null,(Manager.nvarchar50)Context,(Manager.nvarchar50)DateChanged,(Manager.nvarchar50)DateCreated,(Manager.nvarchar50)DateDeleted,(Manager.nvarchar50)GUID,Deleted,null,NumberAutomaticMixLabels,(Manager.nvarchar50)MixLabelId,(Manager.nvarchar50)MixLabelPrintOption,(Manager.nvarchar50)OwnerGUID,(Manager.nvarchar50)RatioLabelId,(Manager.nvarchar255)DefaultLabelPrinter,(Manager.nvarchar255)DefaultReportPrinter,(Manager.nvarchar50)RatioLabelPrintOption,(Manager.nvarchar50)RecordType,NumberAutomaticRatioLabels,(Manager.nvarchar50)SprayoutLabelId);
      while (obj != null)
      {
        ao.WorkstationSettings t = ao.ObjectMap.ActiveMap.WorkstationSettings;
          t.DefaultLabelPrinter = (string)obj.DefaultLabelPrinter;
          t.DefaultReportPrinter = (string)obj.DefaultReportPrinter;
          t.MixLabelId = (string)obj.MixLabelId;
          t.RatioLabelId = (string)obj.RatioLabelId;
          t.SprayoutLabelId = (string)obj.SprayoutLabelId;
          t.MixLabelContents = xLoadStringList(obj.WorkstationSettings_Id.ToString(),MixLabelContents);
          t.SprayoutLabelContents = xLoadStringList(obj.WorkstationSettings_Id.ToString(),SprayoutLabelContents);
          t.RatioLabelContents = xLoadStringList(obj.WorkstationSettings_Id.ToString(),RatioLabelContents);
          t.NumberAutomaticMixLabels = obj.NumberAutomaticMixLabels;
          t.NumberAutomaticRatioLabels = obj.NumberAutomaticRatioLabels;
          t.MixLabelPrintOption = (string)obj.MixLabelPrintOption;
          t.RatioLabelPrintOption = (string)obj.RatioLabelPrintOption;
          t.GUID = (string)obj.GUID;
          t.OwnerGUID = (string)obj.OwnerGUID;
          t.Deleted = obj.Deleted;
          t.DateCreated = (string)obj.DateCreated;
          t.DateChanged = (string)obj.DateChanged;
          t.DateDeleted = (string)obj.DateDeleted;
          t.RecordType = (string)obj.RecordType;
          t.Internal_Id = obj.WorkstationSettings_Id;

        lsts.Add(t);
        obj = obj.Next;
      }
           
      return lsts;
    }

	    private PaintObject.FormulaList xLoadFormulaList(string OwnerGUID, string Context, string ExternalColorID = null, string FormulaID = null, string ProductNr = null, string Version = null, string Layer = null, string TypeOfLayer = null, string HTMLColor = null, string MeasurementInfo = null, string PreCalculatedPriceGroup = null, string PrimerColorCode = null, bool? IsPrimer = null, string SpecialUse = null, string ParentExternalColorID = null, string ProfileSpecification = null, string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null)
    {
      PaintObject.FormulaList lsts = PaintObject.ObjectMap.ActiveMap.ListFormula;
      Manager.Formula obj = Manager.Formula.Select(null,null,null,Deleted,IsPrimer,(Manager.nvarchar50)Context,(Manager.nvarchar50)DateChanged,(Manager.nvarchar50)DateCreated,(Manager.nvarchar50)DateDeleted,(Manager.nvarchar50)ExternalColorID,(Manager.nvarchar50)FormulaID,(Manager.nvarchar50)GUID,(Manager.nvarchar50)HTMLColor,(Manager.nvarchar50)Layer,(Manager.nvarchar50)OwnerGUID,(Manager.nvarchar50)ParentExternalColorID,(Manager.nvarchar50)PreCalculatedPriceGroup,(Manager.nvarchar50)PrimerColorCode,(Manager.nvarchar50)ProductNr,(Manager.nvarchar50)ProfileSpecification,(Manager.nvarchar50)RecordType,(Manager.nvarchar50)TypeOfLayer,(Manager.nvarchar1000)MeasurementInfo,null,(Manager.nvarchar150)SpecialUse,(Manager.nvarchar50)Version);
      while (obj != null)
      {
        PaintObject.Formula t = PaintObject.ObjectMap.ActiveMap.Formula;
          t.ExternalColorID = (string)obj.ExternalColorID;
          t.FormulaID = (string)obj.FormulaID;
          t.ProductNr = (string)obj.ProductNr;
          t.Version = (string)obj.Version;
          t.Layer = (string)obj.Layer;
          t.TypeOfLayer = (string)obj.TypeOfLayer;
          t.HTMLColor = (string)obj.HTMLColor;
          t.Colorants = xLoadFormulaColorantList((string)obj.GUID,Colorants,Deleted:false);
          t.Ratio = xLoadRatio(obj.Ratio_Id);
          t.Messages = xLoadStringList(obj.Formula_Id.ToString(),Messages);
          t.MeasurementInfo = (string)obj.MeasurementInfo;
          t.PreCalculatedPriceGroup = (string)obj.PreCalculatedPriceGroup;
          t.OriginalFormulas = xLoadFormulaList((string)obj.GUID,OriginalFormulas,Deleted:false);
          t.PrimerColorCode = (string)obj.PrimerColorCode;
          t.IsPrimer = obj.IsPrimer;
          t.SpecialUse = (string)obj.SpecialUse;
          t.ParentExternalColorID = (string)obj.ParentExternalColorID;
          t.PrimerUsageInfo = xLoadUsageResult(obj.UsageResult_PrimerUsageInfo_Id);
          t.ProfileSpecification = (string)obj.ProfileSpecification;
          t.GUID = (string)obj.GUID;
          t.OwnerGUID = (string)obj.OwnerGUID;
          t.Deleted = obj.Deleted;
          t.DateCreated = (string)obj.DateCreated;
          t.DateChanged = (string)obj.DateChanged;
          t.DateDeleted = (string)obj.DateDeleted;
          t.RecordType = (string)obj.RecordType;
          t.Internal_Id = obj.Formula_Id;

        lsts.Add(t);
        obj = obj.Next;
      }
           
      return lsts;
    }

  }

} //namespace UserData
#pragma warning restore 0219
#pragma warning restore CS0219
