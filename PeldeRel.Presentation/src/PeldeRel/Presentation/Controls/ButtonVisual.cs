/*
 * A control that turns the interaction state of the control whose template hosts it into a single
 * State value (Up, Hover or Down) for its style to use. When initialized, it finds its templated
 * parent and watches that parent's IsMouseOver through a notifier. For a Thumb it also watches
 * IsDragging, and for a ButtonBase it watches IsPressed. The new values go into IsParentHovered
 * and IsParentPressed, whose setters each call RefreshState.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using PeldeRel.Presentation.Business;

namespace PeldeRel.Presentation.Controls
{
	public class ButtonVisual : Control
	{
		private PropertyChangeNotifier _isMouseOverNotifier;
		private PropertyChangeNotifier _isDraggingOrPressedNotifier;
		private Control _parentControl;

		public bool IsParentPressed
		{
			get
			{
				return _isParentPressed;
			}
			set
			{
				_isParentPressed = value;
				RefreshState();
			}
		}

		public bool IsParentHovered
		{
			get
			{
				return _isParentHovered;
			}
			set
			{
				_isParentHovered = value;
				RefreshState();
			}
		}

		/// <summary>
		/// Pressed takes priority over hover: pressed and hovered gives Down, hovered alone gives
		/// Hover, and neither gives Up.
		/// </summary>
		private void RefreshState()
		{
			if (_isParentPressed)
			{
				State = ButtonVisualState.Down;
				return;
			}
			State = _isParentHovered ? ButtonVisualState.Hover : ButtonVisualState.Up;
		}

		public static readonly DependencyProperty StateProperty = DependencyProperty.Register("State",
		typeof(ButtonVisualState), typeof(ButtonVisual), new PropertyMetadata(ButtonVisualState.Up));

		bool _isParentPressed = false;
		bool _isParentHovered = false;

		public ButtonVisualState State
		{
			get { return (ButtonVisualState)GetValue(StateProperty); }
			set { SetValue(StateProperty, value); }
		}

		static ButtonVisual()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(ButtonVisual), new FrameworkPropertyMetadata(typeof(ButtonVisual)));
			UiResources.ApplyDefaultStyle<ButtonVisual>();
		}

		public ButtonVisual()
		{
			Initialized += new System.EventHandler(ButtonVisual_Initialized);
		}

		void ButtonVisual_Initialized(object sender, System.EventArgs e)
		{
			_parentControl = TemplatedParent as Control;

			// Without a templated parent no notifiers are created, so State stays at its Up
			// default unless IsParentPressed or IsParentHovered are set directly.
			if (_parentControl == null)
				return;

			_isMouseOverNotifier = new PropertyChangeNotifier(_parentControl, Control.IsMouseOverProperty);
			_isMouseOverNotifier.ValueChanged += IsMouseOverNotifier_ValueChanged;

			// A parent that is neither a Thumb nor a ButtonBase gets hover tracking only, so its
			// events never move State to Down.
			if (_parentControl is Thumb)
			{
				_isDraggingOrPressedNotifier = new PropertyChangeNotifier(_parentControl, Thumb.IsDraggingProperty);
				_isDraggingOrPressedNotifier.ValueChanged += DraggingOrPressedNotifier_ValueChanged;
			}
			else if (_parentControl is ButtonBase)
			{
				_isDraggingOrPressedNotifier = new PropertyChangeNotifier(_parentControl, ButtonBase.IsPressedProperty);
				_isDraggingOrPressedNotifier.ValueChanged += DraggingOrPressedNotifier_ValueChanged;
			}
		}

		void DraggingOrPressedNotifier_ValueChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			IsParentPressed = (bool)e.NewValue;
		}

		void IsMouseOverNotifier_ValueChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			IsParentHovered = (bool)e.NewValue;
		}
	}
}
