/*
 * Maps the Small Basic graphics window onto Ukrainian-named members: drawing calls, colour
 * helpers, window settings, input readouts and input events. No member keeps state or checks
 * arguments. Every method, accessor and event accessor forwards straight to the matching
 * GraphicsWindow member. Pen, brush, font and size settings made here are therefore the ones later
 * drawing calls use, and values set through the library directly show up here too. Settings such
 * as pen colour or width must be assigned before the drawing call they should affect.
 */
using Microsoft.SmallBasic.Library;

/// <summary>
/// The SmallBasicType attribute marks this static class as a Small Basic type, so its public static
/// members can be offered to Small Basic programs.
/// </summary>
[Microsoft.SmallBasic.Library.SmallBasicType]
public static class ГрафічнеВікно
{
    public static void Показати()
    {
        Microsoft.SmallBasic.Library.GraphicsWindow.Show();
    }

    public static void Сховати()
    {
        Microsoft.SmallBasic.Library.GraphicsWindow.Hide();
    }

    public static void НамалюватиПрямокутник(Microsoft.SmallBasic.Library.Primitive x, Microsoft.SmallBasic.Library.Primitive y, Microsoft.SmallBasic.Library.Primitive ширина, Microsoft.SmallBasic.Library.Primitive висота)
    {
        // Draw variants such as this outline use the pen settings (КолірПера, ШиринаПера), while
        // the Fill counterparts use КолірПензля, so pen and brush are set independently.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(x, y, ширина, висота);
    }

    public static void ЗафарбуватиПрямокутник(Microsoft.SmallBasic.Library.Primitive x, Microsoft.SmallBasic.Library.Primitive y, Microsoft.SmallBasic.Library.Primitive ширина, Microsoft.SmallBasic.Library.Primitive висота)
    {
        Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(x, y, ширина, висота);
    }

    public static void НамалюватиОвал(Microsoft.SmallBasic.Library.Primitive x, Microsoft.SmallBasic.Library.Primitive y, Microsoft.SmallBasic.Library.Primitive ширина, Microsoft.SmallBasic.Library.Primitive висота)
    {
        // x and y are forwarded with width and height as a bounding box, not a centre. For a
        // circle of radius 10 centred at (50, 50), pass x 40, y 40, width 20, height 20.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawEllipse(x, y, ширина, висота);
    }

    public static void ЗафарбуватиОвал(Microsoft.SmallBasic.Library.Primitive x, Microsoft.SmallBasic.Library.Primitive y, Microsoft.SmallBasic.Library.Primitive ширина, Microsoft.SmallBasic.Library.Primitive висота)
    {
        Microsoft.SmallBasic.Library.GraphicsWindow.FillEllipse(x, y, ширина, висота);
    }

    public static void НамалюватиТрикутник(Microsoft.SmallBasic.Library.Primitive x1, Microsoft.SmallBasic.Library.Primitive y1, Microsoft.SmallBasic.Library.Primitive x2, Microsoft.SmallBasic.Library.Primitive y2, Microsoft.SmallBasic.Library.Primitive x3, Microsoft.SmallBasic.Library.Primitive y3)
    {
        // The vertices are passed as (x1, y1), (x2, y2), (x3, y3) in exactly this order. Swapping
        // a y with the next x silently draws a different shape.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawTriangle(x1, y1, x2, y2, x3, y3);
    }

    public static void ЗафарбуватиТрикутник(Microsoft.SmallBasic.Library.Primitive x1, Microsoft.SmallBasic.Library.Primitive y1, Microsoft.SmallBasic.Library.Primitive x2, Microsoft.SmallBasic.Library.Primitive y2, Microsoft.SmallBasic.Library.Primitive x3, Microsoft.SmallBasic.Library.Primitive y3)
    {
        Microsoft.SmallBasic.Library.GraphicsWindow.FillTriangle(x1, y1, x2, y2, x3, y3);
    }

    public static void НамалюватиЛінію(Microsoft.SmallBasic.Library.Primitive x1, Microsoft.SmallBasic.Library.Primitive y1, Microsoft.SmallBasic.Library.Primitive x2, Microsoft.SmallBasic.Library.Primitive y2)
    {
        // Endpoints are forwarded unchanged. A line from (0, 0) to (100, 0) uses the pen width and
        // colour current at the moment of the call.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(x1, y1, x2, y2);
    }

    public static void НамалюватиТекст(Microsoft.SmallBasic.Library.Primitive x, Microsoft.SmallBasic.Library.Primitive y, Microsoft.SmallBasic.Library.Primitive текст)
    {
        // Unlike НамалюватиОбмеженийТекст, no width is passed, so the text is not bounded. The
        // font properties below are read when the call runs.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(x, y, текст);
    }

    public static void НамалюватиОбмеженийТекст(Microsoft.SmallBasic.Library.Primitive x, Microsoft.SmallBasic.Library.Primitive y, Microsoft.SmallBasic.Library.Primitive ширина, Microsoft.SmallBasic.Library.Primitive текст)
    {
        // The width sits third, between the position and the text, matching DrawBoundText. Passing
        // arguments in DrawText order would misplace them.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawBoundText(x, y, ширина, текст);
    }

    public static void НамалюватиРозтягнутеЗображення(Microsoft.SmallBasic.Library.Primitive назваЗображення, Microsoft.SmallBasic.Library.Primitive x, Microsoft.SmallBasic.Library.Primitive y, Microsoft.SmallBasic.Library.Primitive ширина, Microsoft.SmallBasic.Library.Primitive висота)
    {
        // The image name comes first here, before the position, unlike the shape methods. Width
        // and height give the drawn size.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawResizedImage(назваЗображення, x, y, ширина, висота);
    }

    public static void НамалюватиЗображення(Microsoft.SmallBasic.Library.Primitive назваЗображення, Microsoft.SmallBasic.Library.Primitive x, Microsoft.SmallBasic.Library.Primitive y)
    {
        // Same order as the resized variant but without the size, so the drawn size is left to the
        // library.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawImage(назваЗображення, x, y);
    }

    public static void ВстановитиПіксел(Microsoft.SmallBasic.Library.Primitive x, Microsoft.SmallBasic.Library.Primitive y, Microsoft.SmallBasic.Library.Primitive колір)
    {
        // The colour is passed through without conversion, so a result of ОтриматиКолірІзRGB or
        // ОтриматиВипадковийКолір can be used directly.
        Microsoft.SmallBasic.Library.GraphicsWindow.SetPixel(x, y, колір);
    }

    public static Microsoft.SmallBasic.Library.Primitive ОтриматиПіксел(Microsoft.SmallBasic.Library.Primitive x, Microsoft.SmallBasic.Library.Primitive y)
    {
        return Microsoft.SmallBasic.Library.GraphicsWindow.GetPixel(x, y);
    }

    public static Microsoft.SmallBasic.Library.Primitive ОтриматиВипадковийКолір()
    {
        return Microsoft.SmallBasic.Library.GraphicsWindow.GetRandomColor();
    }

    public static Microsoft.SmallBasic.Library.Primitive ОтриматиКолірІзRGB(Microsoft.SmallBasic.Library.Primitive червоний, Microsoft.SmallBasic.Library.Primitive зелений, Microsoft.SmallBasic.Library.Primitive синій)
    {
        // Channels are forwarded in red, green, blue order. The library's colour value is returned
        // unchanged, ready for КолірПензля, КолірПера or ВстановитиПіксел.
        return Microsoft.SmallBasic.Library.GraphicsWindow.GetColorFromRGB(червоний, зелений, синій);
    }

    public static void Очистити()
    {
        Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
    }

    public static void ПоказатиПовідомлення(Microsoft.SmallBasic.Library.Primitive текст, Microsoft.SmallBasic.Library.Primitive заголовок)
    {
        // Message text comes before the title, matching the order ShowMessage takes.
        Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage(текст, заголовок);
    }

    /// <summary>
    /// This and the properties below have no backing field. The getter reads the library value
    /// every time and the setter writes it immediately, so no copy here can fall out of sync.
    /// </summary>
    public static Microsoft.SmallBasic.Library.Primitive КолірФону
    {
       get
       {
          return Microsoft.SmallBasic.Library.GraphicsWindow.BackgroundColor;
       }
       set
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.BackgroundColor = value;
       }
    }

    /// <summary>
    /// Brush colour is what the Fill drawing methods above paint with.
    /// </summary>
    public static Microsoft.SmallBasic.Library.Primitive КолірПензля
    {
       get
       {
          return Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor;
       }
       set
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = value;
       }
    }

    public static Microsoft.SmallBasic.Library.Primitive МожеЗмінюватиРозмір
    {
       get
       {
          return Microsoft.SmallBasic.Library.GraphicsWindow.CanResize;
       }
       set
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.CanResize = value;
       }
    }

    /// <summary>
    /// Pen width and pen colour are what the Draw methods and НамалюватиЛінію use when they run.
    /// </summary>
    public static Microsoft.SmallBasic.Library.Primitive ШиринаПера
    {
       get
       {
          return Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth;
       }
       set
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = value;
       }
    }

    public static Microsoft.SmallBasic.Library.Primitive КолірПера
    {
       get
       {
          return Microsoft.SmallBasic.Library.GraphicsWindow.PenColor;
       }
       set
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = value;
       }
    }

    /// <summary>
    /// Font name, size, bold and italic are forwarded as separate library members and are read by
    /// the text-drawing methods.
    /// </summary>
    public static Microsoft.SmallBasic.Library.Primitive НазваШрифту
    {
       get
       {
          return Microsoft.SmallBasic.Library.GraphicsWindow.FontName;
       }
       set
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.FontName = value;
       }
    }

    public static Microsoft.SmallBasic.Library.Primitive РозмірШрифту
    {
       get
       {
          return Microsoft.SmallBasic.Library.GraphicsWindow.FontSize;
       }
       set
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = value;
       }
    }

    public static Microsoft.SmallBasic.Library.Primitive ЖирнийШрифт
    {
       get
       {
          return Microsoft.SmallBasic.Library.GraphicsWindow.FontBold;
       }
       set
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.FontBold = value;
       }
    }

    public static Microsoft.SmallBasic.Library.Primitive Курсив
    {
       get
       {
          return Microsoft.SmallBasic.Library.GraphicsWindow.FontItalic;
       }
       set
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.FontItalic = value;
       }
    }

    public static Microsoft.SmallBasic.Library.Primitive Заголовок
    {
       get
       {
          return Microsoft.SmallBasic.Library.GraphicsWindow.Title;
       }
       set
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.Title = value;
       }
    }

    /// <summary>
    /// Висота, Ширина, Зліва and Зверху each forward to their own library member, so resizing and
    /// moving the window are independent assignments.
    /// </summary>
    public static Microsoft.SmallBasic.Library.Primitive Висота
    {
       get
       {
          return Microsoft.SmallBasic.Library.GraphicsWindow.Height;
       }
       set
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.Height = value;
       }
    }

    public static Microsoft.SmallBasic.Library.Primitive Ширина
    {
       get
       {
          return Microsoft.SmallBasic.Library.GraphicsWindow.Width;
       }
       set
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.Width = value;
       }
    }

    public static Microsoft.SmallBasic.Library.Primitive Зліва
    {
       get
       {
          return Microsoft.SmallBasic.Library.GraphicsWindow.Left;
       }
       set
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.Left = value;
       }
    }

    public static Microsoft.SmallBasic.Library.Primitive Зверху
    {
       get
       {
          return Microsoft.SmallBasic.Library.GraphicsWindow.Top;
       }
       set
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.Top = value;
       }
    }

    /// <summary>
    /// Read-only, like ОстаннійТекст and the mouse readouts below: these only report what the
    /// library last recorded.
    /// </summary>
    public static Microsoft.SmallBasic.Library.Primitive ОстанняКлавіша
    {
       get
       {
          return Microsoft.SmallBasic.Library.GraphicsWindow.LastKey;
       }
    }

    public static Microsoft.SmallBasic.Library.Primitive ОстаннійТекст
    {
       get
       {
          return Microsoft.SmallBasic.Library.GraphicsWindow.LastText;
       }
    }

    /// <summary>
    /// These read the graphics window's mouse members, which are a different pair from Mouse.MouseX
    /// and Mouse.MouseY used by Миша. Here they are read-only, while the Миша ones also accept
    /// assignment.
    /// </summary>
    public static Microsoft.SmallBasic.Library.Primitive МишаХ
    {
       get
       {
          return Microsoft.SmallBasic.Library.GraphicsWindow.MouseX;
       }
    }

    public static Microsoft.SmallBasic.Library.Primitive МишаУ
    {
       get
       {
          return Microsoft.SmallBasic.Library.GraphicsWindow.MouseY;
       }
    }

    /// <summary>
    /// The custom add and remove keep no handler list of their own. Subscribing adds the handler
    /// straight to GraphicsWindow.KeyDown and unsubscribing removes it there, so a handler added
    /// here can be removed through the library event and the reverse. Handlers get no arguments, so
    /// they read ОстанняКлавіша for details.
    /// </summary>
    public static event Microsoft.SmallBasic.Library.SmallBasicCallback КлавішаНажата
    {
       add
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.KeyDown += value;
       }
       remove
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.KeyDown -= value;
       }
    }

    public static event Microsoft.SmallBasic.Library.SmallBasicCallback КлавішаВідпущена
    {
       add
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.KeyUp += value;
       }
       remove
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.KeyUp -= value;
       }
    }

    /// <summary>
    /// Mouse events pass no position. A handler reads МишаХ and МишаУ above when it runs.
    /// </summary>
    public static event Microsoft.SmallBasic.Library.SmallBasicCallback МишаНажата
    {
       add
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.MouseDown += value;
       }
       remove
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.MouseDown -= value;
       }
    }

    public static event Microsoft.SmallBasic.Library.SmallBasicCallback МишаВідпущена
    {
       add
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.MouseUp += value;
       }
       remove
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.MouseUp -= value;
       }
    }

    public static event Microsoft.SmallBasic.Library.SmallBasicCallback МишаПереміщена
    {
       add
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.MouseMove += value;
       }
       remove
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.MouseMove -= value;
       }
    }

    /// <summary>
    /// Pairs with ОстаннійТекст the way КлавішаНажата pairs with ОстанняКлавіша, since the callback
    /// itself carries no text.
    /// </summary>
    public static event Microsoft.SmallBasic.Library.SmallBasicCallback ТекстВведений
    {
       add
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.TextInput += value;
       }
       remove
       {
          Microsoft.SmallBasic.Library.GraphicsWindow.TextInput -= value;
       }
    }
}
