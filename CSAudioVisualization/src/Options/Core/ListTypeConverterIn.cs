using System.ComponentModel;
using CSAudioVisualization;

namespace Options.Core
{
    /// <summary>Offers the names of the devices of the control's Mode for the Audio Source property.</summary>
    public class ListTypeConverterIn : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            if (context?.Instance is AudioVisualization control)
                return new StandardValuesCollection(control.GetDevices(control.Mode));
            using (var defaultControl = new AudioVisualization())
                return new StandardValuesCollection(defaultControl.GetDevices(defaultControl.Mode));
        }
    }
}
