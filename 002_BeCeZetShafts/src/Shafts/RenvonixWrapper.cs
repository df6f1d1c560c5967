/*
 * Drives a running CAD application through its COM automation hook. Connect attaches to the hook
 * and its root, Open loads a part file and keeps the returned design session, and the remaining
 * methods read or change that session. The session is cast to the part and parameter interfaces as
 * needed, so Open has to succeed before any of them. Parameter writes run inside the session's
 * parameter transactions, and Disconnect releases the COM reference.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using ValreVo;

namespace Bralerio.BeCeZet.App.Shafts
{
    public class RenvonixWrapper
    {
        private AutomationHook hook;
        private IADRoot root;
        private IADDesignSession designSession;
        private const string RENVONIX_COM_NAME = "ValreVo.AutomationHook";

        public bool Connect()
        {
            try
            {
                // Attaches to an instance already registered as running. If none is running, the
                // COMException is swallowed and Connect returns false.
                hook = (AutomationHook)Marshal.GetActiveObject(RENVONIX_COM_NAME);
                root = (IADRoot)hook.Root;
            }
            catch (COMException)
            {
            }
            catch (NotImplementedException)
            {
                // Mono nie ma tablicy uruchomionych obiektów COM: hak ValreVo zainstalowanego obok programu (wg nazwy ProgID)
                try
                {
                    // Fallback when the running object table is unavailable. It creates the hook
                    // from an assembly named by the ProgID's first segment and a type named by the
                    // full ProgID. If that assembly is missing, the fields are left unset.
                    hook = (AutomationHook)Activator.CreateInstance(RENVONIX_COM_NAME.Split('.')[0], RENVONIX_COM_NAME).Unwrap();
                    root = (IADRoot)hook.Root;
                }
                catch (FileNotFoundException)
                {
                }
            }
            // Success needs both the hook and its root.
            if (hook != null && root != null)
                return true;

            return false;
        }

        public void Disconnect()
        {
            // Only a real COM object is released; a managed fallback object is left to the garbage
            // collector.
            if (hook != null && Marshal.IsComObject(hook))
                Marshal.ReleaseComObject(hook);
            // Forces a full collection and waits for it, so released wrappers are cleaned up
            // promptly.
            GC.GetTotalMemory(true);
        }

        public bool Open(string file)
        {
            // Needs a successful Connect first, because root is used directly. A missing file or a
            // null session returns false, and the session field is assigned whenever OpenFile is
            // called.
            if (File.Exists(file) && (designSession = (IADDesignSession)root.OpenFile(file)) != null)
                return true;

            return false;
        }

        public IADDesignSession GetDesignSession()
        {
            return designSession;
        }

        public IADPartSession GetPartSession()
        {
            return (IADPartSession)this.designSession;
        }

        public IADSession GetSession()
        {
            return (IADSession)this.designSession;
        }

        /// <summary>
        /// Builds a text dump with one line per item: each configuration with its type, the active
        /// configuration, each parameter with its value, and each feature with its type.
        /// </summary>
        public string GetInfoAboutOpenedPart()
        {
            IADPartSession partSession = GetPartSession();
            IADSession session = GetSession();

            StringBuilder builder = new StringBuilder();
            builder.AppendLine("CONFIGURATIONS:");
            foreach (IADConfiguration config in designSession.Configurations)
            {
                builder.AppendLine(config.Name + " = " + config.Type);
            }
            builder.AppendLine("Active: " + designSession.ActiveConfiguration.Name);

            builder.AppendLine("PARAMETERS:");
            foreach (IADParameter p in session.Parameters)
            {
                builder.AppendLine(p.Name + " = " + p.Value.ToString());
            }

            builder.AppendLine("FEATURES:");
            foreach (IADPartFeature f in partSession.Features)
            {
                builder.AppendLine(f.Name + " = " + f.Type.ToString());
            }

            return builder.ToString();
        }

        public void ResetAllParameters()
        {
            IADParameters parameters = GetSession().Parameters;
			// Every parameter is set to 0 inside a single open/close transaction.
			parameters.OpenParameterTransaction();
			foreach (IADParameter p in parameters)
            {
				p.Value = 0;
            }
            parameters.CloseParameterTransaction();

        }

        /// <summary>
        /// Sets the first parameter whose name matches exactly and returns true. An unknown name
        /// returns false, and the transaction is still closed.
        /// </summary>
        public bool SetParameterValue(string parameterName, decimal val)
        {
            bool result = false;
			IADParameters parameters = GetSession().Parameters;
			parameters.OpenParameterTransaction();
			try
			{
				foreach (IADParameter p in parameters)
				{
					if (p.Name == parameterName)
					{
						// List-type parameters get millimetres and number-type parameters get
						// degrees before the value is assigned. Other types keep their units.
						if (p.ParameterType == ADParameterType.AD_PARAM_TYPE_LIST)
						{
							p.Units = ADUnits.AD_MILLIMETERS;
						}
						else if (p.ParameterType == ADParameterType.AD_PARAM_TYPE_NUMBER)
						{
							p.Units = ADUnits.AD_DEGREES;
						}

						p.Value = val;
						result = true;
						break;
					}
				}
			}
			catch (Exception)
			{
				// On any failure the transaction is cancelled and the method returns false. The
				// finally block still closes the transaction, so the close runs on every path.
				parameters.CancelParameterTransaction();
				result = false;
			}
			finally
			{
				parameters.CloseParameterTransaction();
			}
            return result;
        }

        /// <summary>
        /// Activates the first configuration whose name matches exactly, or returns false when none
        /// does.
        /// </summary>
        public bool ActivateConfiguration(string configurationName)
        {
            foreach (IADConfiguration config in designSession.Configurations)
            {
                if (config.Name == configurationName)
                {
                    designSession.ActiveConfiguration = config;
                    return true;
                }
            }

            return false;
        }

        public bool ChangeSuppressFeatureStatus(string featureName, bool isSuppressed)
        {
            IADPartFeature partFeature = GetFeature(featureName);
            if (partFeature != null)
            {
                partFeature.IsSuppressed = isSuppressed;
                return true;
            }

            return false;
        }

        public bool DeleteFeature(string featureName)
        {
            IADPartFeature partFeature = GetFeature(featureName);
            if (partFeature != null)
            {
                partFeature.Delete();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Linear search over the part's features. Returns the first exact name match or null,
        /// which ChangeSuppressFeatureStatus and DeleteFeature turn into false.
        /// </summary>
        private IADPartFeature GetFeature(string featureName)
        {
            IADPartSession partSession = GetPartSession();
            foreach (IADPartFeature feature in partSession.Features)
            {
                if (feature.Name == featureName)
                {
                    return feature;
                }
            }

            return null;
        }
    }
}
