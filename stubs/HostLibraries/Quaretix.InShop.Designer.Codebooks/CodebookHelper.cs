// Stand-in for the host's codebook helper: creates, docks and shows codebooks, applying named parameters and events by reflection.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;

namespace Quaretix.InShop.Designer.Codebooks
{
    using Quaretix.InShop.Designer.Modules;

    public class CodebookParameter
    {
        public CodebookParameter(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }
        public object Value { get; private set; }
    }

    public class CodebookEvent
    {
        public CodebookEvent(string eventName, Delegate handler)
        {
            EventName = eventName;
            Handler = handler;
        }

        public string EventName { get; private set; }
        public Delegate Handler { get; private set; }
    }

    public static class CodebookHelper
    {
        public static void InstantiateCodebook(Control parent, bool dock, BaseCodebook codebook, bool dataNeeded,
            DesignerInfrastructure infrastructure, InterModuleMethodInvoker invoker, params CodebookParameter[] parameters)
        {
            Setup(codebook, infrastructure, invoker, parameters);
            if (dock) codebook.Dock = DockStyle.Fill;
            parent.Controls.Add(codebook);
            codebook.Initialize(dataNeeded);
            codebook.Show();
        }

        public static void ShowCodebook(bool modal, BaseCodebook codebook, DesignerInfrastructure infrastructure,
            InterModuleMethodInvoker invoker, params object[] parameters)
        {
            Setup(codebook, infrastructure, invoker, parameters);
            Form form = CreateHostForm(codebook);
            // A parameter such as Order reads the data before the grid has its columns: they are read again once it has.
            codebook.DataRequested();
            codebook.Initialize(true);
            codebook.OpenFirstItem();
            form.FormClosing += (s, e) => codebook.SaveSettings();
            if (modal) form.ShowDialog(); else form.Show();
        }

        public static List<BaseBusinessObject> ShowCodebookForSelection(bool multiSelect, BaseCodebook codebook,
            DesignerInfrastructure infrastructure, InterModuleMethodInvoker invoker, params CodebookParameter[] parameters)
        {
            Setup(codebook, infrastructure, invoker, parameters);
            codebook.DataGrid.MultiSelect = multiSelect;
            Form form = CreateHostForm(codebook);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            form.Controls.Add(ok);
            form.AcceptButton = ok;
            codebook.Initialize(true);
            List<BaseBusinessObject> result = new List<BaseBusinessObject>();
            if (form.ShowDialog() == DialogResult.OK)
                foreach (DataGridViewRow row in codebook.DataGrid.SelectedRows)
                    result.Add(codebook.GetItemFromCollection(row.Index));
            form.Dispose();
            return result;
        }

        public static void ShowEditFormForOneItem(BaseBusinessObject item, BaseBusinessCollection collection, Type editorType,
            string caption, DesignerInfrastructure infrastructure, Action<BaseBusinessObject> onUpdated)
        {
            MasterEditForm form = new MasterEditForm(editorType.Name, infrastructure, infrastructure.InterModuleMethodInvoker, EditorModes.Update);
            form.ClientUserControl = (UserControl)Activator.CreateInstance(editorType);
            form.EditItem(item);
            form.Text = caption;
            form.ItemSaved += (s, e) => onUpdated(item);
            form.ShowDialog();
        }

        public static PropertyInfo FindProperty(Type type, string name)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                PropertyInfo p = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (p != null) return p;
            }
            return null;
        }

        private static void Setup(BaseCodebook codebook, DesignerInfrastructure infrastructure, InterModuleMethodInvoker invoker, object[] parameters)
        {
            codebook.Infrastructure = infrastructure;
            codebook.Invoker = invoker;
            foreach (object o in parameters)
            {
                CodebookParameter p = o as CodebookParameter;
                if (p != null)
                {
                    PropertyInfo pi = FindProperty(codebook.GetType(), p.Name);
                    if (pi != null) pi.SetValue(codebook, p.Value, null);
                }
                CodebookEvent ev = o as CodebookEvent;
                if (ev != null)
                {
                    EventInfo ei = codebook.GetType().GetEvent(ev.EventName);
                    if (ei != null) ei.AddEventHandler(codebook, Delegate.CreateDelegate(ei.EventHandlerType, ev.Handler.Target, ev.Handler.Method));
                }
            }
        }

        private static Form CreateHostForm(BaseCodebook codebook)
        {
            Form form = new Form();
            form.Size = new System.Drawing.Size(900, 600);
            form.StartPosition = FormStartPosition.CenterParent;
            codebook.Dock = DockStyle.Fill;
            form.Controls.Add(codebook);
            form.Text = codebook.ModalWindowCaption;
            return form;
        }
    }
}
