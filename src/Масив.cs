/*
 * Forwards Small Basic array operations under Ukrainian names without holding any data itself. The
 * query methods take the array value. ВстановитиЗначення, ОтриматиЗначення and ВидалитиЗначення
 * take an array name plus an index instead, and callers must keep that distinction. All arguments
 * are passed through as given.
 */
using Microsoft.SmallBasic.Library;

[Microsoft.SmallBasic.Library.SmallBasicType]
public static class Масив
{
    public static Microsoft.SmallBasic.Library.Primitive МіститьІндекс(Microsoft.SmallBasic.Library.Primitive масив, Microsoft.SmallBasic.Library.Primitive індекс)
    {
        return Microsoft.SmallBasic.Library.Array.ContainsIndex(масив, індекс);
    }

    public static Microsoft.SmallBasic.Library.Primitive МіститьЗначення(Microsoft.SmallBasic.Library.Primitive масив, Microsoft.SmallBasic.Library.Primitive значення)
    {
        return Microsoft.SmallBasic.Library.Array.ContainsValue(масив, значення);
    }

    public static Microsoft.SmallBasic.Library.Primitive ОтриматиВсіІндекси(Microsoft.SmallBasic.Library.Primitive масив)
    {
        // The result comes back as another Small Basic array of indices, which
        // ОтриматиКількістьЕлементів can count or the index queries can walk.
        return Microsoft.SmallBasic.Library.Array.GetAllIndices(масив);
    }

    public static Microsoft.SmallBasic.Library.Primitive ОтриматиКількістьЕлементів(Microsoft.SmallBasic.Library.Primitive масив)
    {
        return Microsoft.SmallBasic.Library.Array.GetItemCount(масив);
    }

    public static Microsoft.SmallBasic.Library.Primitive ЦеМасив(Microsoft.SmallBasic.Library.Primitive масив)
    {
        return Microsoft.SmallBasic.Library.Array.IsArray(масив);
    }

    public static void ВстановитиЗначення(Microsoft.SmallBasic.Library.Primitive назваМасива, Microsoft.SmallBasic.Library.Primitive індекс, Microsoft.SmallBasic.Library.Primitive значення)
    {
        // The write goes through the library by name. A later ОтриматиЗначення with the same name
        // and index reads the value set here, and ВидалитиЗначення with them removes it.
        Microsoft.SmallBasic.Library.Array.SetValue(назваМасива, індекс, значення);
    }

    public static Microsoft.SmallBasic.Library.Primitive ОтриматиЗначення(Microsoft.SmallBasic.Library.Primitive назваМасива, Microsoft.SmallBasic.Library.Primitive індекс)
    {
        return Microsoft.SmallBasic.Library.Array.GetValue(назваМасива, індекс);
    }

    public static void ВидалитиЗначення(Microsoft.SmallBasic.Library.Primitive назваМасива, Microsoft.SmallBasic.Library.Primitive індекс)
    {
        Microsoft.SmallBasic.Library.Array.RemoveValue(назваМасива, індекс);
    }
}
