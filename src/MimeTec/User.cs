/*
 * Holds process-wide login state in mutable static fields that start empty or false.
 */
using System;

namespace MimeTec
{
    public static class User {
        public static String QQ="";
        public static String Password = "";
        public static String name = "";
        public static String skey = "";
        public static Boolean isQuickLogin = false;
        public static String clientKey = "";
    }
}
