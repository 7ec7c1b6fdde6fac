/*
 * Implements a Windows Forms on/off control that draws itself as a button, LED or switch and ties
 * its Boolean Value to an optional TclValue<bool>. The mouse handlers change Value according to
 * the mode's Behaviour. The Value setter raises ValueTrue or ValueFalse and then ValueChanged, but
 * only when the value really changes. A 100 ms timer calls UpdateValue, which either copies the
 * assigned value into the control or writes the control's value out, and it holds a released
 * button's true until the off-delay timer reads 0. A second timer raises ValueTrue repeatedly
 * while the value stays true and AutoRepeat is on, and OnPaint layers the button fill, border,
 * image and text, each reading the same style, color and invert fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using Microsoft.VisualC;


namespace CYNETIX
{
        /// <summary>
        /// Three switches (mouse-over effects, 3D effects and automatic disabled colors) are static
        /// and shared by every instance; every other setting belongs to one control.
        /// </summary>
        [DefaultEvent("ValueChanged")]
        [ToolboxBitmap(typeof(TclControlBool))]
        [DefaultProperty("Image")]
	[Designer(typeof(TclControlBoolDesigner))]
        public class TclControlBool : System.Windows.Forms.UserControl
        {
                private System.ComponentModel.Container components;	
		public delegate void EventHandler(object sender, EventArgs e);
		/// <summary>
		/// Sets the control up for buffered drawing, creates the three TclTimer gates and starts
		/// both Windows Forms timers at once, so ticks arrive even before the control is shown; the
		/// tick paths return early while Visible is false.
		/// </summary>
		public TclControlBool()
                {                        
			SuspendLayout();

			// AllPaintingInWmPaint with DoubleBuffer paints into an off-screen buffer without a
			// separate background erase, so the four layered drawing steps do not flicker;
			// ResizeRedraw repaints the whole control on resize, since every step scales with
			// Width and Height.
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
                        SetStyle(ControlStyles.ResizeRedraw, true);
			
			AutoScaleMode = AutoScaleMode.None;
			Name = "TclControlBool";
			Size = new Size(54, 54);

			m_timerDelay = new TclTimer();
			m_timerDblClk = new TclTimer();
			m_timerOffDelay = new TclTimer();
			m_timerRepeat = new System.Windows.Forms.Timer();
			// Taken from the field's default of 100 ms; the AutoRepeatInterval setter later keeps
			// the field and the timer in step.
			m_timerRepeat.Interval = m_nAutoRepeatInterval;
			m_timerRepeat.Tick += OnRepeatTimerTick;
			m_timerRepeat.Enabled = true;
			// The assigned value is brought in step ten times a second.
			m_timerValue = new System.Windows.Forms.Timer();
			m_timerValue.Interval = 100;
			m_timerValue.Tick += OnValueTimerTick;
			m_timerValue.Enabled = true;
			// Mouse input is handled through these events rather than overrides; OnMouseDown and
			// OnMouseUp decide per Behaviour what a press does.
			MouseDown += OnMouseDown;
			MouseUp += OnMouseUp;
			MouseEnter += OnMouseEnter;
			MouseLeave += OnMouseLeave;
			
			ResumeLayout(false);
                }                        

                /// <summary>
                /// What a mode does: Button (on while pressed), ToggleButton (each press switches;
                /// SwitchWithUndo and Pushed too), SwitchRelease (switches on release), Led (shows
                /// the assigned value and takes no press: Property, ReadOnly, Inert, Off too), or
                /// Continuous and ImageGrayscaleWhenOff (show what the program sets; a press is only
                /// reported). StartLocal and E1 are buttons.
                /// </summary>
                private EMode Behaviour
                {
                        get
                        {
                                switch (m_eMode)
                                {
                                case EMode.SwitchWithUndo:
                                case EMode.Pushed:
                                        return EMode.ToggleButton;
                                case EMode.Property:
                                case EMode.ReadOnly:
                                case EMode.Inert:
                                case EMode.Off:
                                        return EMode.Led;
                                case EMode.ImageGrayscaleWhenOff:
                                        return EMode.Continuous;
                                case EMode.StartLocal:
                                case EMode.E1:
                                        return EMode.Button;
                                // Button, ToggleButton, Led, SwitchRelease and Continuous map to
                                // themselves, and so do aliases such as Switch or Display, which
                                // share their values.
                                default:
                                        return m_eMode;
                                }
                        }
                }

                /// <summary>
                /// Round and SquareRounded keep their shape; every other style is drawn square.
                /// </summary>
                private EStyle Shape
                {
                        get
                        {
                                // Button equals Square and ButtonCircle equals Round in EStyle, so
                                // those aliases pass these tests too.
                                if (m_eStyle == EStyle.Round || m_eStyle == EStyle.SquareRounded)
                                        return m_eStyle;
                                return EStyle.Square;
                        }
                }

                /// <summary>
                /// Flat styles are filled with one color; the others get the 3D gradient while
                /// Enable3DEffects is on.
                /// </summary>
                private bool IsFlat
                {
                        get
                        {
                                // m_b3DEffects is static, so Enable3DEffects(false) makes every
                                // instance flat, whatever its style.
                                if (!m_b3DEffects)
                                        return true;
                                switch (m_eStyle)
                                {
                                case EStyle.Clear:
                                case EStyle.Color:
                                case EStyle.ColorChange:
                                case EStyle.TwoColor:
                                case EStyle.Caption:
                                case EStyle.Position:
                                case EStyle.Selector:
                                case EStyle.Image:
                                case EStyle.ImageAndText:
                                        return true;
                                default:
                                        return false;
                                }
                        }
                }

                /// <summary>
                /// A button still held when the control is disabled lets go, unless
                /// AutoButtonFalseAtDisable is off.
                /// </summary>
                protected override void OnEnabledChanged(EventArgs e)
                {
                        base.OnEnabledChanged(e);
                        // Only the Button behaviour (Button, StartLocal, E1) is released; toggles
                        // and LEDs keep their state. Setting Value raises ValueFalse and
                        // ValueChanged, and the assigned value follows on the next UpdateValue.
                        if (!Enabled && m_bAutoButtonFalseAtDisable && Behaviour == EMode.Button)
                                Value = false;
                }

                /// <summary>
                /// Raised on every mouse press except in Led behaviour, after the value has been
                /// changed and written out, with null as EventArgs.
                /// </summary>
                public event System.EventHandler Clicked;
                protected void raise_Clicked(object sender, EventArgs e)
                {
                         if (Clicked != null)
                         
                                Clicked(sender, e);
                }

                /// <summary>
                /// Raised from the Value setter after ValueTrue or ValueFalse, only when the stored
                /// value actually changes; handlers receive null as EventArgs.
                /// </summary>
                public event System.EventHandler ValueChanged;
                protected void raise_ValueChanged(object sender, EventArgs e)
                {
                         if (ValueChanged != null)
                         
                                ValueChanged(sender, e);
                }
                /// <summary>
                /// Also raised repeatedly by the repeat timer while AutoRepeat is on and the value
                /// stays true, with no change of value between the calls.
                /// </summary>
                public event System.EventHandler ValueTrue;
                protected void raise_ValueTrue(object sender, EventArgs e)
                {
                         if (ValueTrue != null)
                         
                                ValueTrue(sender, e);
                }
                public event System.EventHandler ValueFalse;
                protected void raise_ValueFalse(object sender, EventArgs e)
                {
                         if (ValueFalse != null)
                         
                                ValueFalse(sender, e);
                }

                // XE "Text"

                [Browsable(true),DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("Appearance"), DefaultValue("Bool"), Description("The text contained in the control")]
                public override string Text{
                        get {return base.Text;}
                        // Invalidate is needed because DrawText measures and places the text anew
                        // on each paint.
                        set {base.Text = value; Invalidate();}                        
                } // Text


                // XE "TextAlign"
                [Category("Appearance"), DefaultValue(ContentAlignment.MiddleCenter), Description("Text alignment")]
                public ContentAlignment TextAlign{
                        get {return m_TextAlign;}
                        set {m_TextAlign = value; Invalidate();}                       
                } // TextAlign

                // XE "ButtonVisible"
                
                [Category("Appearance"), DefaultValue(true), Description("Button visibility")]
                public bool ButtonVisible{
                        get {return m_bButtonVisible;} 
                        set {m_bButtonVisible = value; Invalidate();}                        
                } // ButtonVisible

                // XE "MouseOverBorderVisible"
                [Category("Appearance"), DefaultValue(true), Description("MouseOverBorder visibility")]
                public bool MouseOverBorderVisible{
                        get {return m_bMouseOverBorderVisible;} 
                        set {m_bMouseOverBorderVisible = value; Invalidate();}                        
                } // MouseOverBorderVisible        

                // XE "Style"
                [Category("Appearance"), DefaultValue(EStyle.Square), Description("Style of the control")]
                public EStyle Style{
                        get {return m_eStyle;}
                        set {m_eStyle = value; Invalidate();}                        
                } // Style

                // XE "Mode"
                [Category("Behavior"), DefaultValue(EMode.Button), Description("Mode of the control")]
                public EMode Mode{
                        get {return m_eMode;} 
                        // Changing the mode while a button is held leaves Value as it is; the new
                        // behaviour applies from the next press, release or timer tick.
                        set {m_eMode = value; Invalidate();}                        
                } // Mode              

                // XE "Invert"
                [Category("Behavior"), DefaultValue(false), Description("Invert image state")]
                public bool Invert{
                        get {return m_bInvert;} 
                        // Invert only flips what is drawn (fill color, press offset, text color);
                        // Value, the events and the assigned value are unaffected.
                        set {m_bInvert = value; Invalidate();}                        
                } // Invert              

                // XE "Value"
                [Category("Appearance"), DefaultValue(false), Description("Value")]
                public bool Value{
                        get {return m_bValue;} 
                        // Stores the value first and raises events afterwards, so handlers of
                        // ValueTrue, ValueFalse and ValueChanged already read the new Value.
                        // Assigning the current value only repaints. Example: a change from false
                        // to true raises ValueTrue, then ValueChanged.
                        set { 
				bool bValue; 
				bool bOldValue = m_bValue; 
			        m_bValue = value; Invalidate(); 
				bValue = m_bValue;
				
				if (bValue != bOldValue)
				{	
					if (bValue == true) 
						raise_ValueTrue(this, null);
					else raise_ValueFalse(this, null);

					raise_ValueChanged(this, null);
				}
			}                        
                } // Value              



                // XE "Image"
                [Category("Appearance"), Description("Image inside the button")]
		public Image Image {
                        get {return m_pImage;}
                        set {m_pImage = value; Invalidate();}                        
                } // Image


                // XE "ImageAlign"
                [Category("Appearance"), DefaultValue(ContentAlignment.MiddleCenter), Description("Image alignment")]
                public ContentAlignment ImageAlign{
                        get {return m_ImageAlign;}
                        set {m_ImageAlign = value; Invalidate();}                        
                } // ImageAlign


                // XE "ImageStretch"    

                [Category("Appearance"), DefaultValue(EImageStretch.None), Description("Image Stretch Mode")]
                public EImageStretch ImageStretch{
                        get {return m_eImageStretch;}
                        set {m_eImageStretch = value; Invalidate();}                        
                } // ImageStretch

                // XE "ImageMargin"
                [Category("Appearance"), DefaultValue(5), Description("Image Margin")]
                public int ImageMargin{
               	        get {return m_nImageMargin;}
                        // Negative margins are clamped to 0, so -3 becomes 0. DrawImage ignores
                        // this margin altogether when ImageAlign is MiddleCenter.
                        set {if (value >= 0) m_nImageMargin = value; else m_nImageMargin = 0; Invalidate();}                        
                } // ImageMargin                


                // XE "TextMargin"
                [Category("Appearance"), DefaultValue(5), Description("Text Margin")]
                public int TextMargin{
                        get {return m_nTextMargin;}
                        // Same clamp as ImageMargin; DrawText subtracts the margin on both sides,
                        // so a 54-pixel control with margin 5 leaves 44 pixels for text.
                        set {if (value >= 0) m_nTextMargin = value; else m_nTextMargin = 0; Invalidate();}                        
                } // TextMargin

                // XE "SquareRoundedRadius"
                [Category("Appearance"), DefaultValue(0), Description("Corner Radius in Style SquareRounded")]
                public int SquareRoundedRadius{
                        get {return m_nSquareRoundedRadius;}
                        // 0 keeps a special meaning: GetSquareRoundedRadius replaces it with a
                        // tenth of the height.
                        set {if (value >= 0) m_nSquareRoundedRadius = value; else m_nSquareRoundedRadius = 0; Invalidate();}                        
                } // SquareRoundedRadius


                // XE "ColorMouseOverBorder"
                [Category("Appearance"), Description("Color of the MouseOverBorder")]
                public Color ColorMouseOverBorder{
                        get {return m_colorMouseOverBorder;}
                        set {m_colorMouseOverBorder = value; Invalidate();}                        
                } // ColorMouseOverBorder         

                // XE "ColorOn"
                [Category("Appearance"), Description("Color when the button is active")]
                public Color ColorOn{
                        get {return m_colorOn;}
			// Also the background passed to ControlPaint.DrawImageDisabled while the shown state
			// is on; style Red draws Color.Red instead of this color.
			set {m_colorOn = value; Invalidate();}			                        
                } // ColorOn
                
                // XE "ColorOff"
                [Category("Appearance"), Description("Color when the button is inactive")]
                public Color ColorOff{
                        get {return m_colorOff;}
			// Used for the off fill, and as the background for ControlPaint.DrawImageDisabled
			// while the shown state is off.
			set {m_colorOff = value; Invalidate();}	                   	                        
                } // ColorOff

                // XE "TextColorOn"
                [Category("Appearance"), Description("Text color when the button is active")]
                public Color TextColorOn{
                        get {return m_colorTextOn;}
			set {m_colorTextOn = value; Invalidate();}	                   
                } // TextColorOn

                // XE "TextColorOff"
                [Category("Appearance"), Description("Text color when the button is inactive")]
                public Color TextColorOff{
                        get {return m_colorTextOff;}
			set {m_colorTextOff = value; Invalidate();}	                   	                        
                } // TextColorOff
               
                // XE "ColorDisabledOn"
                [Category("Appearance"), Description("Color when the button is active and disabled")]
                public Color ColorDisabledOn{
                        get {return m_colorDisabledOn;}
			// Read only while the control is disabled and EnableAutoDisableColors(false) has been
			// called; otherwise the enabled color is lightened instead.
			set {m_colorDisabledOn = value; Invalidate();}
                } // ColorDisabledOn

                // XE "ColorDisabledOff"
                [Category("Appearance"), Description("Color when the button is inactive and disabled")]
                public Color ColorDisabledOff{
                        get {return m_colorDisabledOff;}
			set {m_colorDisabledOff = value; Invalidate();}
                } // ColorDisabledOff

                // XE "TextColorDisabledOn"
                [Category("Appearance"), Description("Text color when the button is active and disabled")]
                public Color TextColorDisabledOn{
                        get {return m_colorTextDisabledOn;}
			// Like ColorDisabledOn, read only when automatic disabled colors are switched off;
			// otherwise the text is drawn with ControlPaint.DrawStringDisabled.
			set {m_colorTextDisabledOn = value; Invalidate();}
                } // TextColorDisabledOn

                // XE "TextColorDisabledOff"
                [Category("Appearance"), Description("Text color when the button is inactive and disabled")]
                public Color TextColorDisabledOff{
                        get {return m_colorTextDisabledOff;}
			set {m_colorTextDisabledOff = value; Invalidate();}
                } // TextColorDisabledOff

                // XE "AutoButtonFalseAtDisable"
                [Category("Behavior"), DefaultValue(true), Description("Sets a Button's value false when the control is disabled")]
                public bool AutoButtonFalseAtDisable{
                        get {return m_bAutoButtonFalseAtDisable;}
                        // Read only by OnEnabledChanged, so changing it has no effect on a control
                        // that is already disabled.
                        set {m_bAutoButtonFalseAtDisable = value;}
                } // AutoButtonFalseAtDisable

                // XE "AutoUpdateValue"
                [Category("Behavior"), DefaultValue(true), Description("Keeps the control and its assigned value in step")]
                public bool AutoUpdateValue{
                        get {return m_bAutoUpdateValue;}
                        // When false, the value timer stops calling UpdateValue; mouse presses
                        // still call it directly.
                        set {m_bAutoUpdateValue = value;}
                } // AutoUpdateValue

                // XE "AutoRepeat"
                [Category("Behavior"), DefaultValue(false), Description("Auto repeat for event ValueTrue")]
                public bool AutoRepeat{
                        get {return m_bAutoRepeat;}
                        set {m_bAutoRepeat = value;}
                } // AutoRepeat              
                

                // XE "AutoRepeatInterval"
                [Category("Behavior"), DefaultValue(100), Description("Auto repeat interval time")]
                public int AutoRepeatInterval{
                        get {return m_nAutoRepeatInterval;}
			// Writes both the field and the running timer, so the new rate applies from the next
			// tick; a Windows Forms Timer accepts only intervals of at least 1 ms.
			set {m_nAutoRepeatInterval = value; m_timerRepeat.Interval = value;}			
                } // AutoRepeatInterval

                // XE "AutoRepeatDelay"
                [Category("Behavior"), DefaultValue(1000), Description("Auto repeat delay time")]
                public int AutoRepeatDelay{
                        get {return m_nAutoRepeatDelay;}
			// Only stored here; the repeat tick loads it into m_timerDelay each time it finds the
			// value false, so a change takes effect from the next press.
			set {m_nAutoRepeatDelay = value;}			
                } // AutoRepeatDelay              
                
                // XE "OffDelay"
                [Category("Behavior"), DefaultValue(0), Description("Delay time to off-state of assigned value in mode Button")]
                public uint OffDelay{
                        get {return m_nOffDelay;}
                        // Loaded into m_timerOffDelay by UpdateValue on each pass while the value
                        // is true; after release the assigned value is set false only once that
                        // timer's GetTime() returns 0.
                        set {m_nOffDelay = value;}
                } // OffDelay              
                

                // XE "Translateable"
                [Category("Behavior"), DefaultValue(true), Description("Specifies if the text in the control is translatable")]
                public bool Translateable{
                        get {return m_bTranslateable;}
			set {m_bTranslateable = value;}			
                } // Translateable              
                

		/// <summary>
		/// Applies the same name, size and scaling as the constructor, without touching timers or
		/// event handlers.
		/// </summary>
		public void InitializeComponent()
		{
			SuspendLayout();

			AutoScaleMode = AutoScaleMode.None;
			Name = "TclControlBool";
			Size = new Size(54, 54);

			ResumeLayout(false);
		}

		/// <summary>
		/// Disposes the two Windows Forms timers after the base class, so their Tick handlers stop
		/// calling into this control.
		/// </summary>
		protected override void Dispose(bool disposing)
                {
			if (disposing)
                        {
                                if (components != null)
                                        components.Dispose();
                        }
                        base.Dispose(disposing);
			if (disposing)
			{
				if (m_timerValue != null)
					m_timerValue.Dispose();
				if (m_timerRepeat != null)
					m_timerRepeat.Dispose();
			}
                }
                
		// XE "EnableMouseOverEffects"
                public static void EnableMouseOverEffects(bool bEnable)
                {
			// Static, so this affects every instance. While it is false, MouseEnter and MouseLeave
			// leave m_bMouseOver untouched, so no hover border appears; no repaint is requested,
			// so visible controls change only on their next paint.
			m_bMouseOverEffects = bEnable;
                } // EnableMouseOverEffects


                // XE "Enable3DEffects"
                public static void Enable3DEffects(bool bEnable)
                {
			// Static like EnableMouseOverEffects and also without a repaint; IsFlat reads the flag
			// on each paint.
			m_b3DEffects = bEnable;
                } // Enable3DEffects

                // XE "EnableAutoDisableColors"
                public static void EnableAutoDisableColors(bool bEnable)
                {
			// Static like EnableMouseOverEffects: with it, disabled controls are drawn in their
			// disabled colors.
			m_bAutoDisableColors = bEnable;
                } // EnableAutoDisableColors

                // XE "AssignValue"
                public void AssignValue(TclValue<bool> pValue)
                {
			// Only keeps the reference; nothing is read or written until the next UpdateValue,
			// from the value timer or a mouse press. Passing null detaches the control, and
			// UpdateValue then does nothing.
			m_pValue = pValue;
                } // AssignValue

                /// <summary>
                /// Keeps Value and the assigned value in step in one direction, chosen by
                /// Behaviour. Led, ToggleButton, SwitchRelease and Continuous read: Value copies
                /// pValue.GetValue(), which raises the change events if it differs. Button
                /// behaviour writes: while pressed it writes true and re-arms m_timerOffDelay with
                /// OffDelay, and after release it writes false only once that timer reads 0, so a
                /// short press stays true in the assigned value until then. Hidden controls are
                /// skipped entirely.
                /// </summary>
                private void UpdateValue() 
		{
			if (Visible == true)
			{
				TclValue<bool> pValue = m_pValue;		

				if (pValue != null)
				{
             			switch(Behaviour)
					{
					case EMode.Led:
					case EMode.ToggleButton:
					case EMode.SwitchRelease:
					case EMode.Continuous:
						Value = pValue.GetValue();
						break;
					
					default:
			                        if (m_bValue == true)
						{
							pValue.SetValue(true);
							// Re-armed on every pass while the button is held, so the delay counts
							// from the last pass with the button down rather than from the first.
							m_timerOffDelay.SetTime(m_nOffDelay);
						}
						else if (m_timerOffDelay.GetTime() == 0)
						{	
							m_pValue.SetValue(false);
						}

						break;
					}
				}	
			}
		} //UpdateValue

                /// <summary>
                /// Computes the top-left corner for an item of nItemW by nItemH inside the whole
                /// control. The margin applies only on the sides the item is aligned to, and
                /// centered axes ignore it. Integer division truncates: a 20-pixel item in a
                /// 54-pixel control centers at (54-20)/2 = 17, and BottomRight with margin 5 gives
                /// 54-20-5 = 29. An item larger than the control gets negative coordinates.
                /// </summary>
                private void GetXY(ContentAlignment Alignment, int nItemW, int nItemH, ref int nX, ref int nY, int nMargin)
                {
                        nX = 0; nY = 0;

			switch (Alignment)
				{
				case ContentAlignment.BottomCenter:
					nX = (Width - nItemW) / 2;
					nY = Height - nItemH - nMargin;
					break;
				case ContentAlignment.BottomLeft:
					nX = nMargin;
					nY = Height - nItemH - nMargin;
					break;
				case ContentAlignment.BottomRight:
					nX = Width - nItemW - nMargin;
					nY = Height - nItemH - nMargin;
					break;
				case ContentAlignment.MiddleCenter:
					nX = (Width - nItemW) / 2;
					nY = (Height - nItemH) / 2;
					break;
				case ContentAlignment.MiddleLeft:
					nX = nMargin;
					nY = (Height - nItemH) / 2;
					break;
				case ContentAlignment.MiddleRight:
					nX = Width - nItemW - nMargin;
					nY = (Height - nItemH) / 2;
					break;
				case ContentAlignment.TopCenter:
					nX = (Width - nItemW) / 2;
					nY = nMargin;
					break;

				case ContentAlignment.TopLeft:
					nX = nMargin;
					nY = nMargin;
					break;
				case ContentAlignment.TopRight:
					nX = Width - nItemW - nMargin;
					nY = nMargin;
					break;
				default:
					// Values outside the nine ContentAlignment members fall back to centered.
					nX = (Width - nItemW) / 2;
					nY = (Height - nItemH) / 2;
					break;
				}
                }

                /// <summary>
                /// Returns the corner radius, bounded so that two corners fit along each side.
                /// Example: 54x54 with SquareRoundedRadius 0 gives 54/10 = 5.4, and a radius of 40
                /// is cut to 27, half the side. For a 100x30 control the height limit of 15 wins
                /// over the width limit of 50.
                /// </summary>
                private float GetSquareRoundedRadius(float W, float H)
                {
                      float fr;  

                        fr = m_nSquareRoundedRadius;
                        if (fr == 0)
                               fr = H / 10; // 10% y default
                        
                        if (fr >= H*0.5f)
                                fr = H*0.5f;
                        if (fr >= W*0.5f)
                                fr = W*0.5f;
                        
                        return fr;

                } // GetSquareRoundedRadius()

                // Dibuja el boton
                private void DrawButton(PaintEventArgs e)
                {
                        // When ButtonVisible is false the fill is skipped entirely; OnPaint still
                        // draws the border, image and text.
                        if (m_bButtonVisible == false) return;
                        
                        float w, h, fr, fr2;
                        GraphicsPath gp;
                        PathGradientBrush pgb;
 

                        Graphics pGraphics = e.Graphics;
		      
                        pGraphics.SmoothingMode = m_SmoothingMode;
			pGraphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

                        h = Size.Height;
                        w = Size.Width;

                        // Round and rounded shapes do not cover the corners, so the whole area is
                        // first painted with BackColor.
                        if (Shape != EStyle.Square)
                                pGraphics.FillRectangle(new SolidBrush(this.BackColor), new RectangleF(0, 0, w, h));


                        // Invert changes only the state used for drawing; m_bValue itself is left
                        // alone.
                        bool bValue = m_bValue;
                        if (m_bInvert == true)
                                bValue = !bValue;

                        Color color = new Color();

                        if (bValue == true)
                                color = (m_eStyle == EStyle.Red) ? Color.Red : ColorOn;
                        else color = ColorOff;                        
                        
                        // With automatic disabled colors off, the fixed disabled colors are used.
                        // With them on, the enabled color is lightened by ControlPaint.LightLight,
                        // except Transparent, which stays as it is.
                        if (Enabled == false && m_bAutoDisableColors == false)
                        {
                                color = bValue ? m_colorDisabledOn : m_colorDisabledOff;
                        }
                        else if (Enabled == false)
                        {
                                if (color != Color.Transparent)
                                        color = ControlPaint.LightLight(color);
                        }

                        // Draw button        
                        gp = new GraphicsPath();

                        if (Shape == EStyle.Square) 
                                gp.AddRectangle(new RectangleF(0,0, w, h));
                        
		        if (Shape == EStyle.Round) 
                                gp.AddEllipse(new RectangleF(0, 0, w, h));                                        
                                 
                        // The outline is built clockwise from the top edge, each straight side
                        // followed by a quarter arc of diameter 2r; the arc starting at 270
                        // degrees is the top-right corner. With r = 5.4 in a 54-pixel square, the
                        // top line runs from 5.4 to 48.6.
                        if (m_eStyle == EStyle.SquareRounded)
                        {
                            try{
                                fr = GetSquareRoundedRadius(w, h);
                                fr2 = fr * 2;                                
                                gp.AddLine(fr, 0, w - fr, 0);                                
                                gp.AddArc(w - fr2, 0, fr2, fr2, 270, 90);
                                gp.AddLine(w, fr, w, h - fr);
                                gp.AddArc(w - fr2, h - fr2, fr2, fr2, 0, 90);
                                gp.AddLine(w - fr, h, fr, h);
                                gp.AddArc(0, h - fr2, fr2, fr2, 90, 90);
                                gp.AddLine(0, h - fr, 0, fr);
                                gp.AddArc(0, 0, fr2, fr2, 180, 90);
                                gp.CloseFigure();
                                }
                            catch (Exception) {}
                        } // if (m_eStyle == 

			// The region comes from the path, so both the flat and the gradient fill stay inside
			// the shape.
			Region region = new Region(gp);
                        // Flat styles end here with a single-color fill.
                        if (IsFlat)
                        {
                                pGraphics.FillRegion(new SolidBrush(color), region);
                                return;
                        }
                        // The gradient runs from the chosen color at the center point to
                        // ControlPaint.Dark of that color at the outline.
                        pgb = new PathGradientBrush(gp);

                        pgb.CenterColor = color;
                        Color[] colors = new Color[1];
                        
			colors[0] = ControlPaint.Dark(color);
                        pgb.SurroundColors = colors;

                        
                        // Only mode Led itself and its aliases Indicator and Display compare equal
                        // here; Property, ReadOnly and the other Led behaviours get the button
                        // gradient.
                        if (m_eMode == EMode.Led)
                        {
                                pgb.CenterPoint = new PointF(w / 3, h / 3);
                                pgb.FocusScales = new PointF((float)(w-4)/w, (float)(h-4) / h);
                        }
                        else
                        {
                                pgb.CenterPoint = new PointF(w / 3, h / 3);

                                // FocusScales sets how much of the shape keeps the center color.
                                // For 54x54, on gives 50/54 ≈ 0.93 by 49/54 ≈ 0.91 and off gives
                                // 46/54 ≈ 0.85 by 44/54 ≈ 0.81, so the on state shows a wider
                                // bright area.
                                if (bValue == true)
                                        pgb.FocusScales = new PointF((float)(w-4)/w, (float)(h-5) / h);
                                else
                                        pgb.FocusScales = new PointF((float)(w-8)/w, (float)(h-10) / h);
                        }

                        pGraphics.FillRegion(pgb, region);

                } // DrawButton


                // Dibuja el border
                private void DrawBorder(PaintEventArgs e)
                {
                        Graphics pGraphics = e.Graphics;
			
			pGraphics.SmoothingMode = m_SmoothingMode;
			pGraphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                       
			Pen pen = null;
                        // The pen is chosen by priority: a visible LED always gets a thin black
                        // outline, a hovered enabled control gets a 3-pixel border in
                        // ColorMouseOverBorder, and any other visible button gets a thin dim gray
                        // one. A hidden button that is not hovered gets no border.
                        if (m_eMode == EMode.Led && m_bButtonVisible)
                                pen = new Pen(Color.Black, 1);
                        else                       
                        if ((m_bMouseOver == true) && (Enabled == true) && (m_bMouseOverBorderVisible))
                           pen = new Pen(m_colorMouseOverBorder, 3);
                        else                        
                        if (m_bButtonVisible)
                                pen = new Pen(Color.DimGray, 1);

			if (pen != null)
			{
				int w, h;
                        	float rw, rh, r, r2, x, x2;
                        
	                        // One pixel less than the size, because a rectangle drawn from 0 to
	                        // Width would put its right and bottom lines outside the client area.
	                        w = Width-1; h=Height-1;
                       
                        	if (Shape == EStyle.Square)
                                	pGraphics.DrawRectangle(pen, 0, 0, w, h);
                      
                        	if (Shape == EStyle.Round)
                                	pGraphics.DrawEllipse(pen, 0, 0, w, h);

                        	// Same outline as in DrawButton, but drawn as separate lines and arcs
                        	// on the size minus one; x is where the top and bottom lines meet the
                        	// right-hand arcs.
                        	if (Shape == EStyle.SquareRounded)
                        	{
                                	rw = w;
                                	rh = h;  

                                	try
                                	{
                                        	r = GetSquareRoundedRadius(rw, rh);
                                        	r2 = r * 2;

                                        	x = rw - r;
                                        	pGraphics.DrawLine(pen, r, 0, x, 0);
                                        
                                        	x2 = rw - r2;                                       
                                        	pGraphics.DrawArc(pen, x2, 0, r2, r2, 270, 90);

                                        	pGraphics.DrawLine(pen, rw, r, rw, rh - r);

                                        	pGraphics.DrawArc(pen, x2, rh - r2, r2, r2, 0, 90);
                                        	pGraphics.DrawLine(pen, x, rh, r, rh);

                                        	pGraphics.DrawArc(pen, 0, rh - r2, r2, r2, 90, 90);                                                
                                        	pGraphics.DrawLine(pen, 0, rh - r, 0, r);

                                        	pGraphics.DrawArc(pen, 0, 0, r2, r2, 180, 90);
                                	} // try
                                	catch (Exception){}

                        	} // if (m_eStyle == EStyle.SquareRounded)
                
			} //if pen != null
                }


                // Dibuja la imagen
                private void DrawImage(PaintEventArgs e)
		{
                        int div;
                        int x, y;
                        bool bValue;                        

                        double fw,fh;
                        double fxs,fys;
                        double fsize;
                        

                        Graphics pGraphics = e.Graphics;    
			
			pGraphics.SmoothingMode = m_SmoothingMode;
			pGraphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

                        if (m_pImage == null)
                        {	
                                return;
                        }                                

                        // The free area is the control minus the margin on each side; centered
                        // images get the full control.
                        div = m_nImageMargin;

                        if (m_ImageAlign == ContentAlignment.MiddleCenter)
	                         div = 0;

                        fw = m_pImage.Width;
                        fh = m_pImage.Height;

                        fxs = Width - div*2;
                        fys = Height - div*2;

                        switch(m_eImageStretch)
                        {
                                case EImageStretch.None:
                                        
                                        // The image keeps its own size but is cut to the free
                                        // area; the Clone below crops it from its top-left corner.
                                        if (fw > fxs)
                                               fw = fxs;

                                        if (fh > fys)
                                               fh = fys;
		
                                        break;

                                // The smaller of the two scale factors is used, so the aspect
                                // ratio is kept. Uniform only shrinks (factor below 1), while
                                // UniformEnlarge also grows. Example: 100x50 in 54x54 with margin
                                // 5 gives an area of 44x44 and factors 0.44 and 0.88. The image
                                // becomes 44x22.
                                // Stretch fills the free area, whatever the proportions.
                                case EImageStretch.Stretch:
                                        fw = fxs;
                                        fh = fys;
                                        break;

                                // Auto is handled the same way as Uniform.
                                case EImageStretch.Uniform:
                                case EImageStretch.UniformEnlarge:
                                case EImageStretch.Auto:
                                
                                        double fsizex;
                                        double fsizey;

                                        fsizex = fxs / fw;
                                        fsizey = fys / fh;

                                        fsize = fsizex;

                                        if (fsizey < fsizex)
                                               fsize = fsizey;

				        // Example: a 20x20 image in the 44x44 area gives a factor of 2.2; Uniform
				        // leaves it at 20x20, while UniformEnlarge makes it 44x44.
				        if ((m_eImageStretch == EImageStretch.UniformEnlarge) ||
				            (fsize < 1) )
				        {
                                        	fw = fsize * fw;
                                        	fh = fsize * fh;
					}
                                        break;
                
			}
		
			Int32 nw, nh;	

			// Truncated to whole pixels, so a height of 21.9 becomes 21.
			nw = (int) fw;
			nh = (int) fh;			

			x = 0; y = 0;
			
                	GetXY(m_ImageAlign, nw, nh, ref x, ref y, div);

                        bValue = m_bValue;                        
                        
                        if (m_bInvert == true)
                                bValue = ! bValue;

                        // The pressed look shifts the image one pixel down and right, except in
                        // mode Led and its aliases.
                        if ((bValue == true) && (m_eMode != EMode.Led))
                        {
                                x = x + 1;
                                y = y + 1;
                        }

                        // Dibujamos
                        if (m_eImageStretch == EImageStretch.None)
                        {
                                Bitmap pImage;
                                Rectangle rWork;

                                // A cropped copy of nw by nh is made on every paint; if the copy
                                // or the crop throws, the whole image is drawn scaled into the
                                // rectangle instead.
                                try
                                {
                                        pImage = new Bitmap(m_pImage);
                                        rWork = new Rectangle(0, 0, nw, nh);
                                        m_pImageDraw = pImage.Clone(rWork, pImage.PixelFormat);

                                }
                                catch (Exception)
                                {
                                        m_pImageDraw = m_pImage;
                                }
			}
                        else
                        {
                                // The other stretch modes let DrawImage scale the original into
                                // the target rectangle.
                                m_pImageDraw = m_pImage;
                        }

                        
                  // ImageGrayscaleWhenOff shows the image in gray while off, as a disabled one.
                  if (Enabled == true && !(m_eMode == EMode.ImageGrayscaleWhenOff && bValue == false))
                        {
  				Rectangle rect = new Rectangle(x, y, nw, nh);
 
				pGraphics.DrawImage(m_pImageDraw, rect); 				
                        }
                        else
                        {                                               	
				// Disabled controls, and ImageGrayscaleWhenOff while off, are drawn through
				// ControlPaint.DrawImageDisabled on a copy scaled to nw by nh, with ColorOn or
				// ColorOff as the background.
				Bitmap bmp;				

				bmp = new Bitmap(m_pImageDraw, nw, nh);			

                                if (bValue == true)
                                	ControlPaint.DrawImageDisabled(pGraphics, bmp, x, y, m_colorOn);
                                else
                                	ControlPaint.DrawImageDisabled(pGraphics, bmp, x, y, m_colorOff);
                        }       

		} // DrawImage()

                // Dibuja el texto
                private void DrawText(PaintEventArgs e)
                {  
			int h, w;
			Graphics pGraphics = e.Graphics; 

			pGraphics.SmoothingMode = m_SmoothingMode;
			pGraphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                        
                        // Measures the text in the control's font, clamps that size to the area
                        // left by TextMargin and adds one pixel of width. Example: text measuring
                        // 30.6 by 13.2 in a 54-pixel control with margin 5 gets a 31 by 13 box,
                        // and text wider than 44 pixels gets a 45-pixel box that DrawString wraps
                        // or clips.
                        SizeF size = pGraphics.MeasureString(this.Text, this.Font);

                        Int32 x = 0, y = 0;
                        Int32 maxw, maxh;

                        w = (int)size.Width;
                        h = (int)size.Height;

                        maxw = Width - (m_nTextMargin*2);
                        maxh = Height - (m_nTextMargin*2);

                        if (w > maxw)
                                w = maxw;

                        if (h > maxh)
                                h = maxh;

                        w = w + 1;

                        GetXY(m_TextAlign, w, h, ref x, ref y, m_nTextMargin);

                        bool bValue = m_bValue;

                        if (m_bInvert == true)
                                bValue = !bValue;

                        // Same one-pixel pressed offset as the image, so text and image move
                        // together.
                        if ((bValue == true) && (m_eMode != EMode.Led))
                        {
                                x = x + 1;
                                y = y + 1;
                        }

                        Color color;
                        
                        // Enabled controls draw in TextColorOn or TextColorOff, according to the
                        // shown state.
                        if (Enabled == true)
                        {
                                if (bValue == true)
                                {
                                  
                                           Rectangle rr2  = new Rectangle(x, y, w, h);
                                                	RectangleF rect = rr2;
                                        Color cc = TextColorOn;
                                        pGraphics.DrawString(Text, Font, new SolidBrush(cc), rect);
                                }
                                else
                                {
                                        
                                           Rectangle rr2  = new Rectangle(x, y, w, h);
                                                	RectangleF rect = rr2;
                                        Color ccc =  TextColorOff;
                                        pGraphics.DrawString(Text, Font, new SolidBrush(ccc), rect);
                                }
                        }
                        else if (m_bAutoDisableColors == false)
                        {
                                // Fixed disabled text colors are used only when automatic disabled
                                // colors are off.
                                RectangleF rect = new Rectangle(x, y, w, h);
                                pGraphics.DrawString(Text, Font, new SolidBrush(bValue ? m_colorTextDisabledOn : m_colorTextDisabledOff), rect);
                        }
                        else
                        {
                                // Otherwise ControlPaint.DrawStringDisabled draws standard
                                // disabled text, with Transparent passed as its background color.
                                RectangleF rect = new Rectangle(x, y, w, h);
                                color = Color.Transparent;
                                ControlPaint.DrawStringDisabled(pGraphics, Text, Font, color, rect, StringFormat.GenericDefault);
                        }                        

                } // DrawText


                /// <summary>
                /// Each step paints over the previous one (fill, then border, image and text), so
                /// the text stays on top of the image.
                /// </summary>
                protected override void OnPaint(PaintEventArgs e)
                {
                        DrawButton(e);
                        DrawBorder(e);
                        DrawImage(e);
                        DrawText(e);
                } // OnPaint

        
                //-------- User events ---------
                private void OnMouseDown(object sender, MouseEventArgs e)
                {
			// Led behaviour ignores the press entirely and raises no Clicked. SwitchRelease and
			// Continuous keep Value but still refresh from the assigned value and raise Clicked.
			// ToggleButton flips, and Button behaviour goes true.
			switch (Behaviour)
			{
			case EMode.Led:
				return;

			// SwitchRelease switches on the release; the program sets the others.
			case EMode.SwitchRelease:
			case EMode.Continuous:
				break;

			case EMode.ToggleButton:
				// m_timerDblClk is set to 500 after each flip, and a press is ignored until it
				// reads 0 again, so the two presses of a double click count once.
				if (m_timerDblClk.GetTime() == 0)
				{
					// Same as Value = !Value: false gives 1 and so true.
					Byte bytevalue = (Byte) (Value == false ? 1 : 0);
					Value = (bytevalue == 1);  
				
					m_timerDblClk.SetTime(500);  // avoid double click

                        			// Written out at once because the UpdateValue call below only
                        			// reads in ToggleButton behaviour, and would otherwise
                        			// overwrite the flip with the old assigned value.
                        			TclValue<bool> pValue = m_pValue;
                        			if (pValue != null)
                    				pValue.SetValue(Value);
				
				}

				break;

			default:
				// Button, StartLocal and E1 go true on press; OnMouseUp sets them false again.
				Value = true;
				break;
			}

	
			// Runs immediately, so a Button press reaches the assigned value without waiting up to
			// 100 ms for the value timer.
			UpdateValue();

			Invalidate();

                        raise_Clicked(this, null);

                } // OnMouseDown

                private void OnMouseEnter(object sender, EventArgs e)
                {
	                // The hover state is tracked only while the static mouse-over flag is on.
	                if (m_bMouseOverEffects == true)
		        {
	                        m_bMouseOver = true;
			        Invalidate();
			}
                }
                
                private void OnMouseLeave(object sender, EventArgs e)
                {					
                	if (m_bMouseOverEffects == true)
		        {	
                        	m_bMouseOver = false;
				Invalidate();
			}
                } // OnMouseLeave

      
                /// <summary>
                /// Button behaviour goes false on release but writes nothing out here; the value
                /// timer's next UpdateValue writes false once the off-delay timer reads 0.
                /// SwitchRelease flips on release under the same 500 guard that ToggleButton uses
                /// on press, and writes the new value out at once.
                /// </summary>
                private void OnMouseUp(object sender, MouseEventArgs e)
                {
			switch (Behaviour) 
      			{
			case EMode.Led:
			case EMode.ToggleButton:
			case EMode.Continuous:
				break;			

			case EMode.SwitchRelease:
				if (m_timerDblClk.GetTime() == 0)
				{
					Value = !Value;
					m_timerDblClk.SetTime(500);
					if (m_pValue != null)
						m_pValue.SetValue(Value);
				}
				Invalidate();
				break;
			
			default:
				Value = false;
                        	Invalidate();
				break;
			}
                } // OnMouseUp

                /// <summary>
                /// Runs every AutoRepeatInterval ms for all behaviours except Led. While the value
                /// is false it keeps reloading m_timerDelay with AutoRepeatDelay, and once the
                /// value is true and the delay reads 0, each tick raises ValueTrue if AutoRepeat is
                /// on. Example: with the defaults 1000 and 100, ValueTrue then comes every 100 ms.
                /// A ToggleButton left on repeats too.
                /// </summary>
                private void OnRepeatTimerTick(object sender, EventArgs e)
                {
			if ((Visible == false) || (Behaviour == EMode.Led))
				return;

		        if (m_bValue == false)
		        {
				m_timerDelay.SetTime ((uint) m_nAutoRepeatDelay);
		        }
		        else if ((m_bAutoRepeat == true) && (m_timerDelay.GetTime() == 0))
					raise_ValueTrue(this, null);
				
                }

                /// <summary>
                /// Fires every 100 ms while AutoUpdateValue is on; UpdateValue itself skips hidden
                /// controls and a missing assigned value.
                /// </summary>
                private void OnValueTimerTick(object sender, EventArgs e)
                {					
                        if (m_bAutoUpdateValue)
                                UpdateValue();
                }

                /// <summary>
                /// Original equals None and Fit equals Uniform, so they behave the same wherever
                /// DrawImage compares the values.
                /// </summary>
                public enum EImageStretch
                {
                        None,
                        Uniform,
                        UniformEnlarge,
                        // Names S1274 uses: new ways to fit the image, then the image as it is and
                        // fitted keeping its proportions.
                        Stretch,
                        Auto,
                        Original = None,
                        Fit = Uniform
                }

                /// <summary>
                /// Aliases share the value of the mode they name: Switch, Toggle and Latch are
                /// ToggleButton, and Indicator and Display are Led everywhere, including the direct
                /// m_eMode == EMode.Led tests in drawing. ReadOnly continues the numbering after
                /// Led.
                /// </summary>
                public enum EMode
                {
                        Button,
                        ToggleButton,
			Led,
                        // Names S1274 uses: the same modes under other names, then modes of their own.
                        Switch = ToggleButton,
                        Toggle = ToggleButton,
                        Latch = ToggleButton,
                        Indicator = Led,
                        Display = Led,
                        ReadOnly,
                        Property,
                        SwitchWithUndo,
                        SwitchRelease,
                        StartLocal,
                        Continuous,
                        Pushed,
                        Inert,
                        Off,
                        ImageGrayscaleWhenOff,
                        E1
                }

                /// <summary>
                /// Only Square, SquareRounded and Round give different shapes; Red changes the on
                /// color, and the flat styles listed in IsFlat skip the gradient.
                /// </summary>
                public enum EStyle
                {
                        Square,
			SquareRounded,
                        Round,
                        // Names S1274 uses: the same shapes under other names, then styles of their
                        // own.
                        Button = Square,
                        ButtonCircle = Round,
                        Clear,
                        Caption,
                        ColorChange,
                        Color,
                        TwoColor,
                        Red,
                        Position,
                        Selector,
                        Toggle,
                        PushButton3D,
                        Image,
                        ImageAndText
                }


                private EStyle m_eStyle = EStyle.Square;
                private EMode m_eMode = EMode.Button;

                private bool m_bButtonVisible = true;
                private bool m_bMouseOverBorderVisible = true;

		private bool m_bTranslateable = true;


		private int m_nSquareRoundedRadius = 0;
		
                private bool m_bInvert = false;
		
                /// <summary>
                /// The stored state; drawing reads it through Invert, while the events and
                /// UpdateValue use it as it is.
                /// </summary>
                private bool m_bValue = false;
		
		/// <summary>
		/// Set only by the mouse enter and leave handlers, and only while mouse-over effects are
		/// on.
		/// </summary>
		private bool m_bMouseOver = false;
               
                /// <summary>
                /// Static, so shared by all instances; changed only through the three static Enable
                /// methods.
                /// </summary>
                private static bool m_bMouseOverEffects = false;
                private static bool m_b3DEffects = true;
                private static bool m_bAutoDisableColors = true;
                private bool m_bAutoButtonFalseAtDisable = true;
                private bool m_bAutoUpdateValue = true;
 
                //Image and Text	
                private Image m_pImage = null;
                /// <summary>
                /// Rebuilt on each DrawImage call and used only within that call.
                /// </summary>
                private Image m_pImageDraw = null;

                private ContentAlignment m_ImageAlign = ContentAlignment.MiddleCenter;
                private EImageStretch m_eImageStretch = EImageStretch.None;
                private int m_nImageMargin = 5;
                private int m_nTextMargin = 5;

                private ContentAlignment m_TextAlign = ContentAlignment.MiddleCenter;
	
		//Colors
                private Color m_colorMouseOverBorder;
                /// <summary>
                /// These color fields have no initializer and keep the default Color value until
                /// set through their properties.
                /// </summary>
                private Color m_colorOn;
                private Color m_colorOff;
                private Color m_colorTextOn;
                private Color m_colorTextOff;
                private Color m_colorDisabledOn = Color.LightGray;
                private Color m_colorDisabledOff = Color.LightGray;
                private Color m_colorTextDisabledOn = Color.Gray;
                private Color m_colorTextDisabledOff = Color.Gray;
            
                // Auto repeat
                private bool m_bAutoRepeat = false;
                private int m_nAutoRepeatInterval = 100;
                private int m_nAutoRepeatDelay = 1000;

		// Timers
		private readonly TclTimer m_timerDelay;
		private readonly System.Windows.Forms.Timer m_timerRepeat;
		/// <summary>
		/// Gate for ToggleButton presses and SwitchRelease releases, set to 500 after each flip.
		/// </summary>
		private readonly TclTimer m_timerDblClk;
       	
		// Value
		private TclValue<bool> m_pValue = null;
		/// <summary>
		/// Drives UpdateValue; its 100 ms interval is fixed in the constructor.
		/// </summary>
		private readonly System.Windows.Forms.Timer m_timerValue;
		  		
		//Off state
		private readonly TclTimer m_timerOffDelay;
		/// <summary>
		/// Copied into m_timerOffDelay by UpdateValue; being uint, it cannot hold a negative delay.
		/// </summary>
		private uint m_nOffDelay = 0;
                private bool m_bOffRequest = false;
	
		// Smoothing Mode
	  	private SmoothingMode m_SmoothingMode = SmoothingMode.AntiAlias;

        }
} // end namespace
