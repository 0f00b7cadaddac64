using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ZalriLix.Devices.Common.NvmData.PropertyEditors
{
    /// <summary>
    /// Drop-down editor of an NVM parameter byte in a property grid. It opens the editor control
    /// named after the parameter (BtnHysteresis is edited by BtnHysteresisEditor), hands it the
    /// byte and takes its Data back when the drop-down closes.
    /// </summary>
    public class ParameterEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            Type editorType = Array.Find(typeof(ParameterEditor).Assembly.GetTypes(), t => t.Name == context.PropertyDescriptor.Name + "Editor");
            if (editorService == null || editorType == null)
            {
                return value;
            }
            Control editor = (Control)Activator.CreateInstance(editorType, (byte)value, editorService);
            editorService.DropDownControl(editor);
            return editorType.GetProperty("Data").GetValue(editor, null);
        }
    }
}
