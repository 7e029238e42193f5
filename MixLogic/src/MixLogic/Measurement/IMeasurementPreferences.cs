/*
 * Internal contract with a setup member and a layout member targeting an XHTMLDocument parent
 * element.
 */
using System.Xml.Serialization;
using UniversalObject;
using UniversalManagement;
using XHTML;
using BaseObject;

namespace MixLogic.Measurement
{
	internal interface IMeasurementPreferences
    {
        void InitComponents();
        void Layout(XHTMLDocument doc, Element parent);
    }
}
