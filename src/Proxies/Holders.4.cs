using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Itworks.Idworks;
using Itworks.Idworks.IdiWrapper;

namespace App
{
    internal static class HazelHolder
    {
        internal static DataTable Invoke(DataTableCollection tables, int index) => tables[index];
    }

    internal static class GaleHolder
    {
        internal static int Invoke(ref DateTime date) => date.Month;

        internal static int Call(ref DateTime date) => Invoke(ref date);
    }

    internal static class SpruceHolder
    {
        internal static void Apply(RibbonPanel panel, Size size) => panel.Size = size;
    }

    internal static class ShoalHolder
    {
        internal static Color Execute() => Color.Black;
    }

    internal static class NimbusHolder
    {
        internal static RibbonBar Invoke() => new RibbonBar();
    }

    internal static class LindenHolder
    {
        internal static void Invoke(DataGridView grid, bool value) => grid.AllowUserToResizeRows = value;
    }

    internal static class IdentHolder
    {
        internal static IdiResultTypes Execute(uint handle) => Idi.Reset(handle);
    }

    internal static class AspenHolder
    {
        // Stands for base.Dispose(disposing). The call is emitted as a non-virtual one: a direct or
        // reflected call would dispatch to the caller's override and enter it again.
        private static readonly Action<UserControl, bool> BaseDispose = CreateBaseDispose();

        internal static void c0c84da71e4995c109fbecfa2dd5d61f2(UserControl control, bool disposing) => BaseDispose(control, disposing);

        internal static void Call(UserControl control, bool disposing) => c0c84da71e4995c109fbecfa2dd5d61f2(control, disposing);

        internal static void Execute(UserControl control, bool disposing) => c0c84da71e4995c109fbecfa2dd5d61f2(control, disposing);

        private static Action<UserControl, bool> CreateBaseDispose()
        {
            MethodInfo dispose = typeof(UserControl).GetMethod("Dispose", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(bool) }, null);
            DynamicMethod method = new DynamicMethod("BaseDispose", null, new[] { typeof(UserControl), typeof(bool) }, typeof(UserControl), true);
            ILGenerator il = method.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldarg_1);
            il.Emit(OpCodes.Call, dispose);
            il.Emit(OpCodes.Ret);
            return (Action<UserControl, bool>)method.CreateDelegate(typeof(Action<UserControl, bool>));
        }
    }

    internal static class OakHolder
    {
        internal static ShortcutsCollection Apply(ButtonItem button) => button.Shortcuts;
    }

    internal static class MarrowHolder
    {
        internal static FingerprintInfo Execute() => new FingerprintInfo();
    }
}
