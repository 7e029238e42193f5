/*
 * Grants Everyone a single access rule on a directory or registry key, replacing Everyone's
 * existing rules. Both Force overloads first read the access section, canonicalize its DACL and
 * write it, then re-read. Next they purge Everyone, add the rule built from the arguments and
 * write, and finally canonicalize and write once more. Any exception, including from
 * CanonicalizeDacl, is logged and swallowed, so earlier writes stay in place and callers get no
 * signal.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;

namespace ValtaDex.Utilities
{
  public class AccessControlList
  {

    public static void Force(DirectoryInfo directoryInfo, FileSystemRights fileSystemRights, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, AccessControlType accessControlType)
    {
      try
      {
        Logger.LogNet.Info("ForceACL Folder={0}", directoryInfo.FullName);
        DirectorySecurity directorySecurity = directoryInfo.GetAccessControl(AccessControlSections.Access);

        // .NET refuses to modify access rules that are not in canonical order, so the DACL is
        // reordered before the purge and add.
        CanonicalizeDacl(directorySecurity);

        directoryInfo.SetAccessControl(directorySecurity);

        // Re-read so the purge and add start from the descriptor as stored.
        directorySecurity = directoryInfo.GetAccessControl();
        SecurityIdentifier securityIdentifier = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
        directorySecurity.PurgeAccessRules(securityIdentifier);

        FileSystemAccessRule rule = new FileSystemAccessRule(securityIdentifier, fileSystemRights, inheritanceFlags, propagationFlags, accessControlType);
        directorySecurity.AddAccessRule(rule);

        directoryInfo.SetAccessControl(directorySecurity);

        // Final pass reorders the DACL again if the stored result is not canonical.
        directorySecurity = directoryInfo.GetAccessControl(AccessControlSections.Access);

        CanonicalizeDacl(directorySecurity);

        directoryInfo.SetAccessControl(directorySecurity);
      }
      catch (Exception ex)
      {
        Logger.LogNet.Exception(ex);
      }
    }

    /// <summary>
    /// Same steps as the directory overload, with RegistryRights.
    /// </summary>
    public static void Force(Microsoft.Win32.RegistryKey registryKey, RegistryRights registryRights, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, AccessControlType accessControlType)
    {
      try
      {
        Logger.LogNet.Info("ForceACL RegistryKey={0}", registryKey.Name);
        RegistrySecurity registrySecurity = registryKey.GetAccessControl(AccessControlSections.Access);

        CanonicalizeDacl(registrySecurity);

        registryKey.SetAccessControl(registrySecurity);

        registrySecurity = registryKey.GetAccessControl();
        SecurityIdentifier securityIdentifier = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
        registrySecurity.PurgeAccessRules(securityIdentifier);

        RegistryAccessRule rule = new RegistryAccessRule(securityIdentifier, registryRights, inheritanceFlags, propagationFlags, accessControlType);
        registrySecurity.AddAccessRule(rule);

        registryKey.SetAccessControl(registrySecurity);

        registrySecurity = registryKey.GetAccessControl(AccessControlSections.Access);

        CanonicalizeDacl(registrySecurity);

        registryKey.SetAccessControl(registrySecurity);
      }
      catch (Exception ex)
      {
        Logger.LogNet.Exception(ex);
      }
    }

    // args: An ObjectSecurity object to have its access rules sorted
    // sorts access rules such that deny entries are pushed to the front while allow entries are pushed to the back
    private static void CanonicalizeDacl(NativeObjectSecurity objectSecurity)
    {
      // Rebuilds the DACL from its SDDL form in canonical order: explicit deny, explicit object
      // deny, explicit allow, explicit object allow, then inherited entries of any type, each
      // group keeping its original order. Example: [explicit allow A, inherited allow B, explicit
      // deny C] becomes [deny C, allow A, inherited B].
      RawAcl newDacl;
      int aceIndex;

      if (objectSecurity == null)
      {

        throw new ArgumentNullException("objectSecurity");
      }

      // An already canonical DACL is left untouched.
      if (objectSecurity.AreAccessRulesCanonical)
      {
        return;
      }

      RawSecurityDescriptor descriptor = new RawSecurityDescriptor(objectSecurity.GetSecurityDescriptorSddlForm(AccessControlSections.Access));

      List<CommonAce> implicitDenyDacl = new List<CommonAce>();
      List<CommonAce> implicitDenyObjectDacl = new List<CommonAce>();
      List<CommonAce> inheritedDacl = new List<CommonAce>();
      List<CommonAce> implicitAllowDacl = new List<CommonAce>();
      List<CommonAce> implicitAllowObjectDacl = new List<CommonAce>();

      foreach (CommonAce ace in descriptor.DiscretionaryAcl)
      {
        if ((ace.AceFlags & AceFlags.Inherited) == AceFlags.Inherited)
        {

          inheritedDacl.Add(ace);

          continue;
        }

        switch (ace.AceType)
        {
          case AceType.AccessAllowed:
            implicitAllowDacl.Add(ace);
            break;
          case AceType.AccessDenied:
            implicitDenyDacl.Add(ace);
            break;
          case AceType.AccessAllowedObject:
            implicitAllowObjectDacl.Add(ace);
            break;
          case AceType.AccessDeniedObject:
            implicitDenyObjectDacl.Add(ace);
            break;
          // Explicit entries of other types are not copied; the count check below turns that into
          // an exception.
          default: break;
        }
      }
      aceIndex = 0;
      newDacl = new RawAcl(descriptor.DiscretionaryAcl.Revision, descriptor.DiscretionaryAcl.Count);

      // All five delegates share aceIndex, so each group continues where the previous one stopped.
      implicitDenyDacl.ForEach(delegate(CommonAce x) { newDacl.InsertAce(aceIndex++, x); });
      implicitDenyObjectDacl.ForEach(delegate(CommonAce x) { newDacl.InsertAce(aceIndex++, x); });
      implicitAllowDacl.ForEach(delegate(CommonAce x) { newDacl.InsertAce(aceIndex++, x); });
      implicitAllowObjectDacl.ForEach(delegate(CommonAce x) { newDacl.InsertAce(aceIndex++, x); });
      inheritedDacl.ForEach(delegate(CommonAce x) { newDacl.InsertAce(aceIndex++, x); });

      // Example: five entries with one of an unhandled type leave aceIndex at 4, so this throws
      // and Force logs it.
      if (aceIndex != descriptor.DiscretionaryAcl.Count)
      {
        throw new Exception("The DACL cannot be canonicalized since it would potentially result in a loss of information");
      }

      descriptor.DiscretionaryAcl = newDacl;

      // Only the in-memory object is updated; Force stores it with SetAccessControl.
      objectSecurity.SetSecurityDescriptorSddlForm(descriptor.GetSddlForm(AccessControlSections.Access), AccessControlSections.Access);
    }
  }
}
