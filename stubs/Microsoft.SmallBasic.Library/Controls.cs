// Plain stand-in for the host's controls: each call prints one line, each control's caption or text,
// place, size and visibility are held, and the user's input comes through the members at the end.
using System.Collections.Generic;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>
    /// Buttons and text boxes, named by the kind and a running number, e.g. Button1.
    /// </summary>
    public static class Controls
    {
        private static readonly Dictionary<string, Item> controls = new Dictionary<string, Item>();
        private static int count;
        private static SmallBasicCallback buttonClicked;
        private static SmallBasicCallback textTyped;

        public static Primitive LastClickedButton { get; private set; } = "";

        public static Primitive LastTypedTextBox { get; private set; } = "";

        // Each event holds one handler: adding another replaces it; removing clears it only when
        // given the same one.
        public static event SmallBasicCallback ButtonClicked
        {
            add
            {
                buttonClicked = value;
            }
            remove
            {
                if (buttonClicked == value)
                {
                    buttonClicked = null;
                }
            }
        }

        public static event SmallBasicCallback TextTyped
        {
            add
            {
                textTyped = value;
            }
            remove
            {
                if (textTyped == value)
                {
                    textTyped = null;
                }
            }
        }

        public static Primitive AddButton(Primitive caption, Primitive left, Primitive top)
        {
            StandIn.Print("Controls.AddButton", caption, left, top);
            return Add("Button", caption, left, top);
        }

        public static Primitive AddTextBox(Primitive left, Primitive top)
        {
            StandIn.Print("Controls.AddTextBox", left, top);
            return Add("TextBox", "", left, top);
        }

        public static Primitive AddMultiLineTextBox(Primitive left, Primitive top)
        {
            StandIn.Print("Controls.AddMultiLineTextBox", left, top);
            return Add("TextBox", "", left, top);
        }

        public static Primitive GetButtonCaption(Primitive buttonName)
        {
            return Item.Find(controls, buttonName).Text;
        }

        public static void SetButtonCaption(Primitive buttonName, Primitive caption)
        {
            Item.Change(controls, "Controls.SetButtonCaption", buttonName, caption).Text = caption;
        }

        public static Primitive GetTextBoxText(Primitive textBoxName)
        {
            return Item.Find(controls, textBoxName).Text;
        }

        public static void SetTextBoxText(Primitive textBoxName, Primitive text)
        {
            Item.Change(controls, "Controls.SetTextBoxText", textBoxName, text).Text = text;
        }

        public static void Remove(Primitive controlName)
        {
            StandIn.Print("Controls.Remove", controlName);
            controls.Remove(controlName);
        }

        public static void Move(Primitive control, Primitive x, Primitive y)
        {
            Item item = Item.Change(controls, "Controls.Move", control, x, y);
            item.Left = x;
            item.Top = y;
        }

        public static void SetSize(Primitive control, Primitive width, Primitive height)
        {
            Item item = Item.Change(controls, "Controls.SetSize", control, width, height);
            item.Width = width;
            item.Height = height;
        }

        public static void HideControl(Primitive controlName)
        {
            Item.Change(controls, "Controls.HideControl", controlName).Visible = false;
        }

        public static void ShowControl(Primitive controlName)
        {
            Item.Change(controls, "Controls.ShowControl", controlName).Visible = true;
        }

        /// <summary>
        /// The user clicks a button: sets LastClickedButton, raises ButtonClicked.
        /// </summary>
        public static void ClickButton(Primitive buttonName)
        {
            LastClickedButton = buttonName;
            buttonClicked?.Invoke();
        }

        /// <summary>
        /// The user types into a text box: sets its text and LastTypedTextBox, raises TextTyped.
        /// </summary>
        public static void TypeInto(Primitive textBoxName, Primitive text)
        {
            Item.Find(controls, textBoxName).Text = text;
            LastTypedTextBox = textBoxName;
            textTyped?.Invoke();
        }

        private static Primitive Add(string kind, Primitive text, Primitive left, Primitive top)
        {
            string name = kind + ++count;
            controls[name] = new Item { Text = text, Left = left, Top = top };
            return name;
        }
    }
}
