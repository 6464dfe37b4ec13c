/*
 * Declares a delegate type whose handlers receive twelve string arguments, passed only by
 * position. Nothing here gives the strings any meaning, so whoever raises it and whoever handles
 * it must agree on the order of all twelve.
 */
namespace MyNote001 {
    public delegate void ConvertChangedEventDelegate(string sa,
                                                     string sb,
                                                     string sc,
                                                     string sd,
                                                     string se,
                                                     string sf,
                                                     string sg,
                                                     string sh,
                                                     string sk,
                                                     string sl,
                                                     string sm,
                                                     string sn);
}
