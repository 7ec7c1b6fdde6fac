/*
 * Declares virtual hooks for an id, a version, EnterBootloader and Update. The base versions store
 * nothing, return 0 from the getters and false from Update, so only a derived class gives them any
 * effect.
 */
using System;

namespace CYNETIX
{
    ////////////////////////////////////////////////////////////////////////////////
    // 클래스
    ////////////////////////////////////////////////////////////////////////////////
    public abstract class TclFirmware : TclObject
    {
        ////////////////////////////////////////////////////////////////////////////////
        // 초기화
        public virtual void Init() { }

        ////////////////////////////////////////////////////////////////////////////////
        // 펌웨어
        public virtual void SetId(UInt16 nId) { }

        public virtual UInt16 GetId() { return 0; }

        public virtual void SetVer(UInt16 nVer) { }

        public virtual UInt16 GetVer() { return 0; }

        public virtual void EnterBootloader() { }

        public virtual Boolean Update() { return false; }
    }
}
