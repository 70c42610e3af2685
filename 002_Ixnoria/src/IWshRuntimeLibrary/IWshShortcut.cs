/*
 * Declares a managed view of the Windows Script Host shortcut COM interface, so code can read and
 * set a shortcut's target, arguments, description and icon location and then persist them with
 * Save. Calls go through COM: the GUID identifies the interface, members resolve by vtable
 * position rather than by name, and strings cross the boundary as BSTRs. The _VtblGap placeholders
 * reserve vtable slots so that each declared member lands at the position the COM object expects.
 * Property setters change only the shortcut object, and the shortcut file is written when Save is
 * called.
 */
namespace IWshRuntimeLibrary
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IWshShortcut interface
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [System.Reflection.DefaultMemberAttribute("FullName")]
    public interface IWshShortcut
    {
        
        /// <summary>
        /// FullName property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string FullName
        {
            // DispId 0 makes FullName the default member, matching DefaultMemberAttribute on the
            // interface. It has only a getter, so callers cannot set it through this interface.
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Arguments, Description, IconLocation and TargetPath each have a getter and a setter with
        /// the same DispId. The BStr marshalling converts between .NET strings and COM BSTRs in
        /// both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        string Arguments
        {
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter's parameter is marked In, so the string is passed to COM and nothing is
            // copied back.
            [System.Runtime.InteropServices.DispIdAttribute(1000)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        [System.Runtime.InteropServices.DispIdAttribute(1001)]
        string Description
        {
            [System.Runtime.InteropServices.DispIdAttribute(1001)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1001)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This SpecialName placeholder, named _VtblGap1_2, reserves two vtable slots between
        /// Description and IconLocation. Removing or moving it shifts every later member to the
        /// wrong COM slot.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        void _VtblGap1_2();
        [System.Runtime.InteropServices.DispIdAttribute(1003)]
        string IconLocation
        {
            [System.Runtime.InteropServices.DispIdAttribute(1003)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1003)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Reserves one vtable slot so that TargetPath's accessors keep their positions.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        void _VtblGap2_1();
        [System.Runtime.InteropServices.DispIdAttribute(1005)]
        string TargetPath
        {
            [System.Runtime.InteropServices.DispIdAttribute(1005)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1005)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Reserves five slots ahead of Save. Member order in this interface must match the COM
        /// vtable, so members cannot be reordered freely.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        void _VtblGap3_5();
        
        /// <summary>
        /// Save writes the shortcut's current property values, because setting properties alone
        /// does not persist them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2001)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save();
    }
}
