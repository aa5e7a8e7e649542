/*
 * Wraps the Small Basic sound calls under Ukrainian names, with no state of its own. Built-in
 * sounds come in pairs: one forwards to the plain library call and the other to its AndWait
 * counterpart. File sounds are addressed by the path passed to Грати, ГратиІЧекати, Пауза and
 * Стоп, so the same path string identifies the sound across those calls.
 */
using Microsoft.SmallBasic.Library;

[Microsoft.SmallBasic.Library.SmallBasicType]
public static class Звук
{
    public static void ГратиКлацання()
    {
        Microsoft.SmallBasic.Library.Sound.PlayClick();
    }

    public static void ГратиКлацанняІЧекати()
    {
        Microsoft.SmallBasic.Library.Sound.PlayClickAndWait();
    }

    public static void ГратиДзвін()
    {
        Microsoft.SmallBasic.Library.Sound.PlayChime();
    }

    public static void ГратиДзвінІЧекати()
    {
        Microsoft.SmallBasic.Library.Sound.PlayChimeAndWait();
    }

    public static void ГратиДзвони()
    {
        Microsoft.SmallBasic.Library.Sound.PlayChimes();
    }

    public static void ГратиДзвониІЧекати()
    {
        Microsoft.SmallBasic.Library.Sound.PlayChimesAndWait();
    }

    public static void ГратиДвінок()
    {
        Microsoft.SmallBasic.Library.Sound.PlayBellRing();
    }

    public static void ГратиДвінокІЧекати()
    {
        Microsoft.SmallBasic.Library.Sound.PlayBellRingAndWait();
    }

    public static void ГратиМузику(Microsoft.SmallBasic.Library.Primitive ноти)
    {
        // The note string is forwarded untouched, with no parsing or validation here.
        Microsoft.SmallBasic.Library.Sound.PlayMusic(ноти);
    }

    public static void Грати(Microsoft.SmallBasic.Library.Primitive шляхДоФайла)
    {
        Microsoft.SmallBasic.Library.Sound.Play(шляхДоФайла);
    }

    public static void ГратиІЧекати(Microsoft.SmallBasic.Library.Primitive шляхДоФайла)
    {
        Microsoft.SmallBasic.Library.Sound.PlayAndWait(шляхДоФайла);
    }

    public static void Пауза(Microsoft.SmallBasic.Library.Primitive шляхДоФайла)
    {
        Microsoft.SmallBasic.Library.Sound.Pause(шляхДоФайла);
    }

    public static void Стоп(Microsoft.SmallBasic.Library.Primitive шляхДоФайла)
    {
        Microsoft.SmallBasic.Library.Sound.Stop(шляхДоФайла);
    }
}
