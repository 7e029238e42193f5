using System;
using System.Collections.Generic;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace ZalroVex
{
    /// <summary>
    /// Forces exactly one explicit Everyone rule onto a folder or registry key. The rule-editing
    /// calls throw on a DACL that is not in canonical order, so each overload sorts and saves
    /// first, edits, then sorts and saves again.
    /// </summary>
    public class AccessControlList
    {

        /// <summary>
        /// Any failure, including access denied while writing the ACL, is logged and swallowed, so
        /// the caller cannot tell whether the folder was changed.
        /// </summary>
        public static void Force(DirectoryInfo directoryInfo, FileSystemRights fileSystemRights, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, AccessControlType accessControlType)
        {
            try
            {
                Log.Instance.LogIt("ForceACL Folder={0}", directoryInfo.FullName);

                // Get a DirectorySecurity object that represents the current access control list.
                DirectorySecurity dSecurity = directoryInfo.GetAccessControl(AccessControlSections.Access);

                // This is a call to a method that canonicalizes (sorts) the access control list (thus removing the "customized" indicator).
                CanonicalizeDacl(dSecurity);

                // Apply these changes to the file.
                directoryInfo.SetAccessControl(dSecurity);

                // Retrieve the following possible access control lists for the current file:

                // Access rules.
                dSecurity = directoryInfo.GetAccessControl();

                // Create a new SecurityIdentifier that represents the Everyone group.
                var everyoneSid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);

                // Removes every explicit Everyone rule, allow and deny alike. Inherited entries
                // stay, so Everyone ends up with the requested rule plus whatever is inherited.
                dSecurity.PurgeAccessRules(everyoneSid);

                // Create a new access control entry to grant everyone the requested access.
                var accessRule = new FileSystemAccessRule(everyoneSid, fileSystemRights, inheritanceFlags, propagationFlags, accessControlType);

                // Add (append actually) the access control entry to the collection of access rules.
                dSecurity.AddAccessRule(accessRule);

                // Apply access rule modification to the file.
                directoryInfo.SetAccessControl(dSecurity);


                // Get a DirectorySecurity object that represents the current access control list.
                dSecurity = directoryInfo.GetAccessControl(AccessControlSections.Access);

                // This is a call to a method that canonicalizes (sorts) the access control list (thus removing the "customized" indicator).
                CanonicalizeDacl(dSecurity);

                // Apply these changes to the file.
                directoryInfo.SetAccessControl(dSecurity);
            }
            catch (Exception e)
            {
                Log.Instance.LogIt(e);
            }
        }

        /// <summary>
        /// Same three-step sequence as the folder overload. The key must be opened writable with
        /// permission to change its ACL, or SetAccessControl throws and the error is only logged.
        /// </summary>
        public static void Force(Microsoft.Win32.RegistryKey registryKey, RegistryRights registryRights, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, AccessControlType accessControlType)
        {
            try
            {
                Log.Instance.LogIt("ForceACL RegistryKey={0}", registryKey.Name);
                // Get a RegistrySecurity object that represents the current access control list.
                var registrySecurity = registryKey.GetAccessControl(AccessControlSections.Access);

                // This is a call to a method that canonicalizes (sorts) the access control list (thus removing the "customized" indicator).
                CanonicalizeDacl(registrySecurity);

                // Apply these changes to the key.
                registryKey.SetAccessControl(registrySecurity);

                // Access rules.
                registrySecurity = registryKey.GetAccessControl();

                // Create a new SecurityIdentifier that represents the Everyone group.
                var everyoneSid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);

                registrySecurity.PurgeAccessRules(everyoneSid);

                // Create a new access control entry to grant everyone the requested access.
                var accessRule = new RegistryAccessRule(everyoneSid, registryRights, inheritanceFlags, propagationFlags, accessControlType);

                // Add (append actually) the access control entry to the collection of access rules.
                registrySecurity.AddAccessRule(accessRule);

                // Apply access rule modification to the key.
                registryKey.SetAccessControl(registrySecurity);


                // Get a RegistrySecurity object that represents the current access control list.
                registrySecurity = registryKey.GetAccessControl(AccessControlSections.Access);

                // This is a call to a method that canonicalizes (sorts) the access control list (thus removing the "customized" indicator).
                CanonicalizeDacl(registrySecurity);

                // Apply these changes to the key.
                registryKey.SetAccessControl(registrySecurity);
            }
            catch (Exception e)
            {
                Log.Instance.LogIt(e);
            }
        }

        static void CanonicalizeDacl(NativeObjectSecurity objectSecurity)
        {
            // The "CanonicalizeDacl" function silently fixes the order of the ACEs of a DACL
            // and orders them as follows: 
            //	1) Explicitly denied Access Rule(s)
            //	2) Explicitly denied Object Access Rule(s)
            //	3) Explicitly GRANTED/Allowed Access Rule(s)
            //	4) Explicitly GRANTED/Allowed Object Access Rule(s)
            //	5) Inherited Allowed/Denied Access/Object Access Rule(s)
            // This function just appends the collected ACEs in order rather than merging them together.

            if (null == objectSecurity) { throw (new ArgumentNullException("objectSecurity")); }
            // An already canonical DACL is left untouched. The caller still writes it back
            // unchanged.
            if (objectSecurity.AreAccessRulesCanonical) { return; }

            // Round-trips through SDDL to get a raw descriptor, whose ACE order can be rebuilt
            // freely. The rule-based object does not allow that.
            RawSecurityDescriptor descriptor = new RawSecurityDescriptor(objectSecurity.GetSecurityDescriptorSddlForm(AccessControlSections.Access));

            List<CommonAce> explicitlyDenied = new List<CommonAce>();
            List<CommonAce> explicitlyDeniedObj = new List<CommonAce>();
            List<CommonAce> inherited = new List<CommonAce>();
            List<CommonAce> explicitlyAllowed = new List<CommonAce>();
            List<CommonAce> explicitlyAllowedObj = new List<CommonAce>();

            AceEnumerator Rules = descriptor.DiscretionaryAcl.GetEnumerator();
            while (Rules.MoveNext())
            {
                // The cast requires every ACE to be a CommonAce. Any other kind throws here, and
                // the enclosing Force call logs it and stops.
                CommonAce Rule = (CommonAce)Rules.Current;

                // Filter-out ACEs marked as "Inherited"
                if ((Rule.AceFlags & AceFlags.Inherited) == AceFlags.Inherited) { inherited.Add(Rule); continue; };

                //Sort the ACEs...
                switch (Rule.AceType)
                {
                    case AceType.AccessAllowed: explicitlyAllowed.Add(Rule); break;
                    case AceType.AccessDenied: explicitlyDenied.Add(Rule); break;
                    case AceType.AccessAllowedObject: explicitlyAllowedObj.Add(Rule); break;
                    case AceType.AccessDeniedObject: explicitlyDeniedObj.Add(Rule); break;

                    // ACE types not listed are collected nowhere, so they trip the count check
                    // below.
                    default:
                        break;
                }
            }

            int aceIndex = 0;
            var newDacl = new RawAcl(descriptor.DiscretionaryAcl.Revision,  // Construct a replacement DACL for the current SD.
                                  descriptor.DiscretionaryAcl.Count); // ...of the same size as the old one.

            // The insertion order is the final order: denies before allows, explicit before
            // inherited. Order within each group is kept.
            explicitlyDenied.ForEach(x => newDacl.InsertAce(aceIndex++, x));
            explicitlyDeniedObj.ForEach(x => newDacl.InsertAce(aceIndex++, x));
            explicitlyAllowed.ForEach(x => newDacl.InsertAce(aceIndex++, x));
            explicitlyAllowedObj.ForEach(x => newDacl.InsertAce(aceIndex++, x));
            inherited.ForEach(x => newDacl.InsertAce(aceIndex++, x));

            // Any ACE dropped by the default branch makes the counts differ. For example, 5 ACEs
            // with one unlisted type give aceIndex 4, not 5. Throwing here keeps a shorter DACL
            // from being written.
            if (aceIndex != descriptor.DiscretionaryAcl.Count) { throw (new Exception("The DACL cannot be canonicalized since it would potentially result in a loss of information")); }

            descriptor.DiscretionaryAcl = newDacl;		// Fix the DACL order

            // Only the Access section is replaced, in memory. Nothing reaches the folder or key
            // until the caller calls SetAccessControl.
            objectSecurity.SetSecurityDescriptorSddlForm(descriptor.GetSddlForm(AccessControlSections.Access), AccessControlSections.Access);
        }
    }
}
