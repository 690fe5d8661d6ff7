/*
 * Supplies the geometry and Win32 interop that the control's resize handling relies on. GripBounds
 * divides a client rectangle into edge strips 10 pixels deep and corner squares 24 pixels wide,
 * and the hit-test code checks the cursor against them. NativeMethods holds the message and
 * hit-test codes, the MINMAXINFO layout that is read and written for size-limit messages, and
 * wrappers around two user32 calls. Those wrappers demand unmanaged-code permission and quietly do
 * nothing when it is refused. NativeMethods also splits packed message values into signed 16-bit
 * halves and caches whether the process runs on Mono.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Security;

namespace Quaretix.InShop.Designer.Modules.Orders {
    partial class OrderPaymentsList {
        #region Nested classes
        /// <summary>
        /// A value type, so each property below starts from a copy of the stored rectangle and can
        /// change X, Y, Width or Height freely without altering the stored one.
        /// </summary>
        internal struct GripBounds {
            private Rectangle clientRectangle;
            /// <summary>
            /// Depth in pixels of the plain edge strips (Top, Bottom, Left, Right).
            /// </summary>
            private const int GripSize = 10;
            /// <summary>
            /// Side length of the square corner zones. It is larger than GripSize, so a corner zone
            /// overlaps the two edge strips that meet there.
            /// </summary>
            private const int CornerGripSize = 24;

            public GripBounds(Rectangle clientRectangle) {
                this.clientRectangle = clientRectangle;
            }

            public Rectangle ClientRectangle {
                get { return this.clientRectangle; }
            }

            /// <summary>
            /// Keeps the full width and moves the strip to the last GripSize rows. Example: for a
            /// 806×148 rectangle at the origin, Bottom is 139, so Y becomes 148 - 10 + 1 = 139 and
            /// Height becomes 10.
            /// </summary>
            public Rectangle Bottom {
                get {
                    Rectangle rect = this.ClientRectangle;
                    rect.Y = rect.Bottom - GripSize + 1;
                    rect.Height = GripSize;
                    return rect;
                }
            }

            /// <summary>
            /// Takes a 24×24 square at the lower right. Example: for 806×148 at the origin, Y = 148
            /// - 24 + 1 = 125 and X = 806 - 24 + 1 = 783. X is derived from Width, so it lines up
            /// with the right edge only when the rectangle starts at X = 0, as a ClientRectangle
            /// does.
            /// </summary>
            public Rectangle BottomRight {
                get {
                    Rectangle rect = this.ClientRectangle;
                    rect.Y = rect.Bottom - CornerGripSize + 1;
                    rect.Height = CornerGripSize;
                    rect.X = rect.Width - CornerGripSize + 1;
                    rect.Width = CornerGripSize;
                    return rect;
                }
            }

            /// <summary>
            /// Keeps position and width and only cuts the height down to the strip depth.
            /// </summary>
            public Rectangle Top {
                get {
                    Rectangle rect = this.ClientRectangle;
                    rect.Height = GripSize;
                    return rect;
                }
            }

            /// <summary>
            /// Example: for 806×148 at the origin, the zone is X = 783, Y = 0, 24×24.
            /// </summary>
            public Rectangle TopRight {
                get {
                    Rectangle rect = this.ClientRectangle;
                    rect.Height = CornerGripSize;
                    rect.X = rect.Width - CornerGripSize + 1;
                    rect.Width = CornerGripSize;
                    return rect;
                }
            }

            /// <summary>
            /// Keeps position and height and narrows the strip to GripSize columns at the left
            /// side.
            /// </summary>
            public Rectangle Left {
                get {
                    Rectangle rect = this.ClientRectangle;
                    rect.Width = GripSize;
                    return rect;
                }
            }

            /// <summary>
            /// Y is derived from Height. Example: for 806×148 at the origin, Y = 148 - 24 + 1 =
            /// 125, giving a 24×24 square at X = 0.
            /// </summary>
            public Rectangle BottomLeft {
                get {
                    Rectangle rect = this.ClientRectangle;
                    rect.Width = CornerGripSize;
                    rect.Y = rect.Height - CornerGripSize + 1;
                    rect.Height = CornerGripSize;
                    return rect;
                }
            }

            /// <summary>
            /// Example: for 806×148 at the origin, X = 806 - 10 + 1 = 797 and Width is 10, keeping
            /// the full height.
            /// </summary>
            public Rectangle Right {
                get {
                    Rectangle rect = this.ClientRectangle;
                    rect.X = rect.Right - GripSize + 1;
                    rect.Width = GripSize;
                    return rect;
                }
            }

            /// <summary>
            /// Simply shrinks the rectangle to a 24×24 square anchored at its own top-left corner.
            /// </summary>
            public Rectangle TopLeft {
                get {
                    Rectangle rect = this.ClientRectangle;
                    rect.Width = CornerGripSize;
                    rect.Height = CornerGripSize;
                    return rect;
                }
            }
        }

        /// <summary>
        /// <para version="tag:3.1">OrderPaymentsList.NativeMethods</para>
        /// </summary>
        internal static class NativeMethods {
            #region Constants
            /// <summary>
            /// Hit-test result returned for windows that should let mouse input fall through to the
            /// window beneath them in the same thread. OnNcHitTest uses it when a message is
            /// forwarded through ProcessResizing.
            /// </summary>
            internal const int HTTRANSPARENT = -1;
            internal const int HTLEFT = 10;
            internal const int HTRIGHT = 11;
            internal const int HTTOP = 12;
            internal const int HTTOPLEFT = 13;
            internal const int HTTOPRIGHT = 14;
            internal const int HTBOTTOM = 15;
            internal const int HTBOTTOMLEFT = 16;
            internal const int HTBOTTOMRIGHT = 17;
            /// <summary>
            /// One of the only two messages InternalProcessResizing acts on; every other message
            /// goes to the base window procedure.
            /// </summary>
            internal const int WM_NCHITTEST = 0x0084;
            internal const int WM_NCACTIVATE = 134;
            internal const int WS_EX_TRANSPARENT = 32;
            internal const int WS_EX_TOOLWINDOW = 128;
            internal const uint WS_POPUP = 0x80000000;
            internal const int WS_EX_LAYERED = 0x00080000;
            internal const int WS_EX_NOACTIVATE = 0x08000000;
            internal const int WS_EX_NOPARENTNOTIFY = 4;
            internal const int WS_EX_CONTROLPARENT = 65536;
            internal const int WM_PRINT = 791;
            internal const int WM_USER = 1024;
            internal const int WM_REFLECT = 8192;
            internal const int WM_COMMAND = 273;
            internal const int CBN_DROPDOWN = 7;
            /// <summary>
            /// The other message handled by the resize code. Its LParam points to a MINMAXINFO that
            /// OnGetMinMaxInfo rewrites in place.
            /// </summary>
            internal const int WM_GETMINMAXINFO = 0x24;
            internal const int WM_CANCELMODE = 0x1F;
            /// <summary>
            /// Null means the check has not run yet. After the first read of IsRunningOnMono it
            /// holds the cached answer.
            /// </summary>
            private static bool? _isRunningOnMono;
            #endregion

            #region Structures
            /// <summary>
            /// Field order must match the native structure, because PtrToStructure and
            /// StructureToPtr copy it field by field. Point and Size each marshal as two 32-bit
            /// ints, like the native POINT.
            /// </summary>
            internal struct MINMAXINFO {
                public Point reserved;
                public Size maxSize;
                public Point maxPosition;
                public Size minTrackSize;
                public Size maxTrackSize;
            }
            #endregion

            #region Auxiliary data structures
            /// <summary>
            /// Marked Flags so that values such as Slide and VerticalPositive can be OR-ed into the
            /// single flags argument of AnimateWindow.
            /// </summary>
            [Flags]
            internal enum AnimationFlags {
                Roll = 0,
                HorizontalPositive = 0x00000001,
                HorizontalNegative = 0x00000002,
                VerticalPositive = 0x00000004,
                VerticalNegative = 0x00000008,
                Center = 0x00000010,
                Hide = 0x00010000,
                Activate = 0x00020000,
                Slide = 0x00040000,
                Blend = 0x00080000,
                Mask = 0x000fffff
            }
            #endregion

            #region Auxiliary static variables
            /// <summary>
            /// The special window handle value -1. Passed as the insert-after window, it puts the
            /// target into the topmost z-order.
            /// </summary>
            private static HandleRef HWND_TOPMOST = new HandleRef(null, new IntPtr(-1));
            #endregion

            #region API calls
            /// <summary>
            /// Private extern; callers go through SetTopMost, which wraps the permission check
            /// around it.
            /// </summary>
            [DllImport("user32.dll", EntryPoint = "SetWindowPos", ExactSpelling = true, CharSet = CharSet.Auto)]
            [SuppressUnmanagedCodeSecurity]
            private static extern bool SetWindowPos(HandleRef hWnd, HandleRef hWndInsertAfter, int x, int y, int cx, int cy, int flags);

            /// <summary>
            /// Private extern with the same name as the public wrapper below. The overloads differ
            /// in the first parameter type, so a call with a HandleRef reaches the native function.
            /// </summary>
            [DllImport("user32.dll", EntryPoint = "AnimateWindow", CharSet = CharSet.Auto)]
            [SuppressUnmanagedCodeSecurity]
            private static extern int AnimateWindow(HandleRef windowHandle, int time, AnimationFlags flags);
            #endregion

            #region Methods
            /// <summary>
            /// Method AnimateWindow
            /// </summary>
            /// <param name="control">Control</param>
            /// <param name="time">Int32</param>
            /// <param name="flags">AnimationFlags</param>
            internal static void AnimateWindow(Control control, int time, AnimationFlags flags) {
                // Demand throws SecurityException when the callers lack unmanaged-code permission.
                // The empty catch turns that into a silent no-op, and no animation runs. Reading
                // control.Handle creates the window handle if it does not exist yet.
                try {
                    SecurityPermission securityPermission = new SecurityPermission(SecurityPermissionFlag.UnmanagedCode);
                    securityPermission.Demand();
                    AnimateWindow(new HandleRef(control, control.Handle), time, flags);
                }
                catch (SecurityException) { }
            }

            /// <summary>
            /// Method SetTopMost
            /// </summary>
            /// <param name="control">Control</param>
            internal static void SetTopMost(Control control) {
                // Same permission pattern as AnimateWindow: without the permission, the window is
                // left in its current z-order and no error surfaces.
                try {
                    SecurityPermission securityPermission = new SecurityPermission(SecurityPermissionFlag.UnmanagedCode);
                    securityPermission.Demand();
                    SetWindowPos(
                        new HandleRef(control, control.Handle), HWND_TOPMOST, 0, 0, 0, 0, 0x0001 | 0x0002 | 0x0010);
                }
                catch (SecurityException) { }
            }

            /// <summary>
            /// Method HIWORD
            /// </summary>
            /// <param name="n">Int32</param>
            /// <returns>Int32</returns>
            internal static int HIWORD(int n) {
                // Shifts down 16 bits, masks to 16, then casts to short so the result is
                // sign-extended. Example: 0xFFFE0005 gives 0xFFFE, which becomes -2. Packed screen
                // coordinates left of or above the primary monitor are negative, and this keeps
                // them negative.
                return (short)((n >> 16) & 0xffff);
            }

            /// <summary>
            /// Method HIWORD
            /// </summary>
            /// <param name="n">IntPtr</param>
            /// <returns>Int32</returns>
            internal static int HIWORD(IntPtr n) {
                // Going through long and then int keeps the low 32 bits. A direct int cast of a
                // 64-bit IntPtr whose value does not fit in an int would throw OverflowException.
                return HIWORD((int)(long)n);
            }

            /// <summary>
            /// Method LOWORD
            /// </summary>
            /// <param name="n">Int32</param>
            /// <returns>Int32</returns>
            internal static int LOWORD(int n) {
                // Keeps the low 16 bits as a signed value. Example: 0x0005FFFE gives 0xFFFE, which
                // is -2.
                return (short)(n & 0xffff);
            }

            /// <summary>
            /// Method LOWORD
            /// </summary>
            /// <param name="n">IntPtr</param>
            /// <returns>Int32</returns>
            internal static int LOWORD(IntPtr n) {
                // Same truncation through long as the HIWORD overload, so 64-bit handle-sized
                // values do not overflow.
                return LOWORD((int)(long)n);
            }
            #endregion

            #region Properties
            /// <summary>
            /// isRunningOnMono - Gets a value indicating whether [is running on mono].
            /// </summary>
            /// <value><c>true</c> if [is running on mono]; otherwise, <c>false</c>.</value>
            public static bool IsRunningOnMono {
                // Looks up the Mono.Runtime type once. Type.GetType returns null when the type is
                // absent, which yields false, and later reads return the cached value.
                get {
                    if (!_isRunningOnMono.HasValue)
                        _isRunningOnMono = Type.GetType("Mono.Runtime") != null;
                    return _isRunningOnMono.Value;
                }
            }
            #endregion
        }

        #endregion
    }
}
