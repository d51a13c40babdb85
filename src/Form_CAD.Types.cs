/*
 * Holds the nested data types for the CAD form: a panel that paints double-buffered, plain structs
 * describing button groups, buttons, curtains, fans, lamps, line lamps, freeform shapes and text
 * labels by position and state, and enums for button state, button shape, lamp state and selected
 * device kind. None of the structs carry behaviour.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace DaliSystem
{
	public partial class Form_CAD : Form
	{
		public class MyPanel : Panel
		{
			public MyPanel()
			{
				// With all three styles set, the control paints only in its own paint handler and
				// draws through an off-screen buffer, which prevents flicker on redraw.
				SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
				SetStyle(ControlStyles.AllPaintingInWmPaint, true);
				SetStyle(ControlStyles.UserPaint, true);
			}

			private void InitializeComponent()
			{
				SuspendLayout();
				ResumeLayout(false);
			}
		}

		public struct BLOCK_BUTTONGROUP_STRUCT
		{
			public int index;

			public string name;

			public string add;

			/// <summary>
			/// A List is a reference type, so copies of this struct share one button list.
			/// </summary>
			public List<BLOCK_BUTTON_STRUCT> button;

			public Point CADlocation;

			public ButtonState state;
		}

		public struct BLOCK_BUTTON_STRUCT
		{
			public int index;

			public string name;

			public string add;

			public ButtonType buttonType;

			public Point CADLocation;

			public Point GroupLocation;

			public ButtonState state;
		}

		private struct BLOCK_CURTAIN_STRUCT
		{
			public string name;

			public string type;

			public string add;

			public PointF location;

			public LampState state;

			public SizeF size;

			public byte level;
		}

		private struct BLOCK_FAN_STRUCT
		{
			public string name;

			public string type;

			public string add;

			public PointF location;

			public LampState state;

			public PointF center;

			public double r;

			public byte level;
		}

		private struct BLOCK_LAMP_STRUCT
		{
			public string name;

			public string type;

			public string add;

			public PointF location;

			public LAMPSTATE state;

			public byte level;

			public int colourTemperature;
		}

		private struct BLOCK_LINE_LAMP_STRUCT
		{
			public string name;

			public string type;

			public string add;

			public PointF location;

			public LAMPSTATE state;

			/// <summary>
			/// Arrays are references too, so struct copies share these points.
			/// </summary>
			public PointF[] point;

			public bool closure;

			public byte level;

			public int colourTemperature;
		}

		private struct BLOCK_Nonstandard_STRUCT
		{
			public string type;

			public PointF location;

			public bool closure;

			public PointF[] point;
		}

		private struct BLOCK_STRUCT
		{
			public string type;

			public PointF location;
		}

		public enum ButtonState
		{
			/// <summary>
			/// NONE takes -1, so SYS is 0, CAD 1 and SYSCAD 2.
			/// </summary>
			NONE = -1,
			SYS,
			CAD,
			SYSCAD
		}

		public enum ButtonType
		{
			Circle = -1,
			Rect
		}

		private enum LAMPSTATE
		{
			error = -1,
			off,
			on,
			lost
		}

		/// <summary>
		/// Same names and values as LAMPSTATE, but a distinct type; converting between them needs a
		/// cast.
		/// </summary>
		private enum LampState
		{
			error = -1,
			off,
			on,
			lost
		}

		private enum SelectedDeviceStype
		{
			/// <summary>
			/// none is -1, so lamp through group run from 0 to 5.
			/// </summary>
			none = -1,
			lamp,
			lineLamp,
			curtain,
			fan,
			button,
			group
		}

		private struct TEXT_STRUCT
		{
			public string text;

			public PointF location;
		}
	}
}
