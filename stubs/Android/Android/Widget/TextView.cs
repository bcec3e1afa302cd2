// Stand-in for the Android platform (see README): a view that shows text. It keeps its text (plain,
// or styled as a spanned sequence), hint, colour and font, and tells its listeners when the text
// changes, as the user types it or the app sets it.
using Android.Runtime;

namespace Android.Widget;

[Register("android/widget/TextView", DoNotGenerateAcw = true)]
public class TextView : Views.View
{
    string text = "";

    public TextView(Content.Context context)
        : base(context)
    {
    }

    public virtual string Text
    {
        get => text;
        set
        {
            var before = text;
            text = value ?? "";
            TextFormatted = null;
            if (before != text)
            {
                TextChanged?.Invoke(this, new Text.TextChangedEventArgs(text, 0, before.Length, text.Length));
                AfterTextChanged?.Invoke(this, new Text.AfterTextChangedEventArgs(null));
            }
        }
    }

    /// <summary>The styled text the app set, if it set one.</summary>
    public virtual Java.Lang.ICharSequence TextFormatted
    {
        get => field;
        set
        {
            if (value != null)
            {
                Text = value.ToString();
            }
            field = value;
        }
    }

    public virtual void SetText(Java.Lang.ICharSequence text, BufferType type) => TextFormatted = text;

    public virtual void SetText(string text, BufferType type) => Text = text;

    public virtual void SetText(int resid) => Text = Context?.GetString(resid);

    public event EventHandler<Text.TextChangedEventArgs> TextChanged;

    public event EventHandler<Text.AfterTextChangedEventArgs> AfterTextChanged;

    public event EventHandler<EditorActionEventArgs> EditorAction;

    /// <summary>The keyboard's action key (done, search...) was pressed in this field.</summary>
    public virtual bool OnEditorAction(Views.InputMethods.ImeAction actionCode)
    {
        var args = new EditorActionEventArgs(false, actionCode, null);
        EditorAction?.Invoke(this, args);
        return args.Handled;
    }

    public virtual string Hint { get; set; }

    public virtual Text.InputTypes InputType { get; set; }

    public virtual Views.InputMethods.ImeAction ImeOptions { get; set; }

    public virtual Views.GravityFlags Gravity { get; set; }

    public virtual float TextSize { get; set; }

    public virtual Graphics.PaintFlags PaintFlags { get; set; }

    public Graphics.Typeface Typeface { get; private set; }

    public virtual void SetTypeface(Graphics.Typeface tf, Graphics.TypefaceStyle style) => Typeface = tf;

    public Graphics.Color? TextColor { get; private set; }

    public virtual void SetTextColor(Graphics.Color color) => TextColor = color;

    public virtual Content.Res.ColorStateList TextColors => new Content.Res.ColorStateList(TextColor);

    public virtual void SetTextColor(Content.Res.ColorStateList colors) => TextColor = colors?.Color;

    public virtual Text.Method.IMovementMethod MovementMethod { get; set; }

    public virtual int MaxLines { get; set; }

    public virtual void SetMaxLines(int maxLines) => MaxLines = maxLines;

    public virtual void SetSingleLine(bool singleLine) => MaxLines = singleLine ? 1 : int.MaxValue;

    /// <summary>The error the field shows beside its text; null when none.</summary>
    public virtual string Error { get; set; }

    public virtual Text.TextUtils.TruncateAt Ellipsize { get; set; }

    public virtual void SetSelection(int index)
    {
    }

    public enum BufferType
    {
        Normal,
        Spannable,
        Editable,
    }

    public class EditorActionEventArgs : EventArgs
    {
        public EditorActionEventArgs(bool handled, Views.InputMethods.ImeAction actionId, Views.KeyEvent e)
        {
            Handled = handled;
            ActionId = actionId;
            Event = e;
        }

        public bool Handled { get; set; }

        public Views.InputMethods.ImeAction ActionId { get; }

        public Views.KeyEvent Event { get; }
    }
}
