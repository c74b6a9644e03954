using System;
using Autodesk.AutoCAD.ApplicationServices;

// GARLETOR's session settings, its mark text style and its licence.
internal partial class Module1
{
    private static bool autoSwitchWorkSpace;
    private static bool valueDefault;
    private static int cableSpliceSeprate;

    internal static bool GetAutoSwitchWorkSpace() => autoSwitchWorkSpace;
    internal static void SetAutoSwitchWorkSpace(bool v) => autoSwitchWorkSpace = v;
    internal static bool GetValueDefault() => valueDefault;
    internal static void SetValueDefault(bool v) => valueDefault = v;
    internal static int GetCableSpliceSeprate() => cableSpliceSeprate;
    internal static void SetCableSpliceSeprate(int v) => cableSpliceSeprate = v;

    // The module of GARLETOR that the host loaded, as its setting GARLETORMODULE names it (0: none named).
    internal static int GetModuleType() => Application.GetSystemVariable("GARLETORMODULE") is int n ? n : 0;

    // Puts the session settings back to their first values.
    internal static void InitialSomeData()
    {
        autoSwitchWorkSpace = false;
        valueDefault = false;
        cableSpliceSeprate = 0;
    }

    // Nothing of the pipe's is fetched for the host's text here.
    internal static void GetPipeValue()
    {
    }

    // Shows GARLETOR's help at the topic; gives the help window.
    internal static unsafe HWND__* ShowTopicHelp(long nTopic) => (HWND__*)Application.InvokeHelp("GARLETOR.chm", nTopic.ToString());

    internal static unsafe bool SetApplicationButton(HBITMAP__* hBmp, HBITMAP__* hBmpHover, HBITMAP__* hBmpSelected, bool bBig, bool bSmall)
    {
        return Application.SetApplicationButton((IntPtr)hBmp, (IntPtr)hBmpHover, (IntPtr)hBmpSelected, bBig, bSmall);
    }

    // AcGiTextStyle's constructor: a unit text style.
    internal static unsafe AcGiTextStyle* ConstructAcGiTextStyle(AcGiTextStyle* p, AcDbDatabase* db)
    {
        // db is not read. Only size and width factor are set; other fields stay as they were.
        p->textSize = 1.0;
        p->xScale = 1.0;
        return p;
    }

    // The product's mark text: the font height and width factor that a new GARLETOR entity marks with.
    internal static unsafe void SetTextStyle(AcGiTextStyle* p)
    {
        // A freshly initialised entity gives the defaults, so marks match those of a new entity.
        GARLETORAcDbCircuitryEntityBase e = default;
        GARLETORAcDbCircuitryEntityBase.init(&e);
        p->textSize = e.fontHeight;
        p->xScale = e.fontWidthFactor;
    }

    // Text at an angle past the critical value (up to half a turn past it) is turned half a turn, so it reads upright.
    internal static double GetCustomTextAngle(double dAngle, double dTextAngleCriticalValue)
    {
        // % keeps the sign of its left side, so both angles are moved into [0, 2π).
        double a = dAngle % (2 * Math.PI);
        if (a < 0) a += 2 * Math.PI;
        double c = dTextAngleCriticalValue % (2 * Math.PI);
        if (c < 0) c += 2 * Math.PI;
        // past is in (0, 2π], and an angle equal to c gives 2π, so it is not turned. With c = π/2,
        // a = 2.0 gives past ≈ 0.43 and returns −1.14; a = 5.0 gives past ≈ 3.43 and returns 5.0.
        double past = a > c ? a - c : a - c + 2 * Math.PI;
        // A turned angle can be negative, down to −π.
        return past <= Math.PI ? a - Math.PI : a;
    }

    // The drawing keeps no critical value of its own: that of a new entity.
    internal static unsafe double GetCustomTextAngle(double dAngle, AcDbDatabase* pDb)
    {
        GARLETORAcDbCircuitryEntityBase e = default;
        GARLETORAcDbCircuitryEntityBase.init(&e);
        // pDb is not read.
        return GetCustomTextAngle(dAngle, e.textAngleCriticalValue);
    }

    // The licence. GARLETOR's licence service is not here: its stand-in refuses every check, so no value is granted.
    internal static readonly int ______nValue;
    internal static bool IsGARLETORSoft() => false;
    internal static void RandomValid()
    {
    }
}
