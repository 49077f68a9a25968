/*
 * Marks a span of a RichTextBox's text as a link by sending the Win32 EM_SETCHARFORMAT message
 * with a CHARFORMAT2 whose mask and effects both name only the link bit. InsertLink writes the
 * text at the caret, selects exactly that text, applies the format to the selection, then puts the
 * caret after it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace youTubeDLFrontEnd {
	public static class RichTextBoxNative {

		private const int EM_SETCHARFORMAT = 0x0444;
		private const int SCF_SELECTION = 0x0001;
		private const uint CFM_LINK = 0x00000020;
		private const uint CFE_LINK = 0x00000020;

		[StructLayout( LayoutKind.Sequential, CharSet = CharSet.Auto )]
		private struct CHARFORMAT2 {
			public int cbSize;
			public uint dwMask;
			public uint dwEffects;
			public int yHeight;
			public int yOffset;
			public int crTextColor;
			public byte bCharSet;
			public byte bPitchAndFamily;
			[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 32 )]
			public string szFaceName;
			public short wWeight;
			public short sSpacing;
			public int crBackColor;
			public int lcid;
			public int dwReserved;
			public short sStyle;
			public short wKerning;
			public byte bUnderlineType;
			public byte bAnimation;
			public byte bRevAuthor;
			public byte bReserved1;
		}

		[DllImport( "user32.dll", CharSet = CharSet.Auto )]
		private static extern IntPtr SendMessage( IntPtr hWnd, int msg, IntPtr wParam, ref CHARFORMAT2 lParam );

		// Inserts the text at the caret and marks it as a link, so clicking it raises LinkClicked
		// with that text.
		public static void InsertLink( RichTextBox box, string text ) {
			int start = box.SelectionStart;
			box.SelectedText = text;
			box.Select( start, text.Length );
			CHARFORMAT2 cf = new CHARFORMAT2();
			// cbSize must be the marshalled size of the struct, including the 32-character face
			// name buffer, for the control to read the struct.
			cf.cbSize = Marshal.SizeOf( cf );
			cf.dwMask = CFM_LINK;
			cf.dwEffects = CFE_LINK;
			// SCF_SELECTION applies the format to the current selection only, which is why the
			// inserted text was selected first; because the mask holds only the link bit, font and
			// color are left as they are.
			SendMessage( box.Handle, EM_SETCHARFORMAT, (IntPtr)SCF_SELECTION, ref cf );
			// Leaves the caret just past the link with nothing selected.
			box.Select( start + text.Length, 0 );
		}
	}
}
