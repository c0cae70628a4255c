/*
 * Describes an available update: a version string, a change log, an importance flag and extra
 * text, each exposed by a lowercase property over its private field.
 */
using System;

namespace SolteNo.AppCode
{
    class UpdateInfo
    {
        /// <summary>
        /// These initializers match the defaults, so a new instance has null text and isImp false
        /// until set.
        /// </summary>
        string Version = null;
        string ChangeLog = null;
        bool IsImp = false;
        string ExtraInfo = null;

        public string version
        {
            get { return Version; }
            set { Version = value; }
        }
        public string changeLog
        {
            get { return ChangeLog; }
            set { ChangeLog = value; }
        }
        public bool isImp
        {
            get { return IsImp; }
            set { IsImp = value; }
        }
        public string extraInfo
        {
            get { return ExtraInfo; }
            set { ExtraInfo = value; }
        }
    }
}
