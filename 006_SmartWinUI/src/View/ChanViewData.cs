/*
 * Gives per-channel view data a common reset and static helpers that copy or transfer NotifyValue
 * contents, one value, an array or a matrix at a time. Subclasses build Clone from the
 * InitCloneData overloads and Paste from PasteValue/PasteValues. Reset chains CanPaste and Paste
 * on a backup of the same type T taken from ViewDataService.
 */
using System;
using System.Linq;
using Smart.Basic;
using Smart.WinUI.Service;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 通道视图数据基类：复制(Clone)、粘贴(CanPaste/Paste)和复位(Reset)都作用在Smart.Basic参数的NotifyValue上，
    /// 粘贴和复位改写的值经由NotifyValue的通知送到设备。
    /// </summary>
    /// <typeparam name="T">具体的视图数据类型，复位时用它从备份参数里取回同一通道的数据</typeparam>
    public abstract class ChanViewData<T> : IViewData where T : class, IViewData, new()
    {
        /// <summary>
        /// 通道号(界面上的通道号)
        /// </summary>
        public int ChanNumber { get; set; }

        public abstract bool CanPaste(IViewData viewData);

        public abstract void Paste(IViewData viewData);

        public abstract object Clone();

        /// <summary>
        /// 复位：取备份参数(ParamResetService)中同一通道的数据，粘贴回当前数据
        /// </summary>
        public virtual void Reset()
        {
            // ViewDataService decides whether T is kept per channel. If it is, the backup for this
            // ChanNumber is fetched (channel 3 gets channel 3's backup); otherwise the overload
            // without a channel number is used.
            T backup = ViewDataService.IsChanViewData(typeof(T))
                           ? ViewDataService.GetBackUpViewData<T>(ChanNumber)
                           : ViewDataService.GetBackUpViewData<T>();
            // A missing backup gives null and leaves the data unchanged; CanPaste lets the
            // subclass reject a backup it cannot take.
            if (backup != null && CanPaste(backup))
            {
                Paste(backup);
            }
        }

        /// <summary>
        /// 克隆一组通知值(每项各自复制，不与源共用)
        /// </summary>
        protected static NotifyValue<U>[] InitCloneData<U>(NotifyValue<U>[] values)
        {
            if (values == null)
            {
                return null;
            }
            // Null entries stay null, so the copy keeps the source's length and positions.
            return values.Select(v => v == null ? null : (NotifyValue<U>)v.Clone()).ToArray();
        }

        /// <summary>
        /// 克隆二维通知值矩阵
        /// </summary>
        protected static NotifyValue<U>[,] InitCloneData<U>(NotifyValue<U>[,] values)
        {
            if (values == null)
            {
                return null;
            }
            // The copy has the source's dimensions, e.g. a 4×8 source gives a 4×8 result, with
            // null cells kept null.
            var ret = new NotifyValue<U>[values.GetLength(0), values.GetLength(1)];
            for (int i = 0; i < values.GetLength(0); i++)
                for (int j = 0; j < values.GetLength(1); j++)
                    ret[i, j] = values[i, j] == null ? null : (NotifyValue<U>)values[i, j].Clone();
            return ret;
        }

        /// <summary>
        /// 克隆单个通知值
        /// </summary>
        protected static NotifyValue<U> InitCloneData<U>(NotifyValue<U> value)
        {
            return value == null ? null : (NotifyValue<U>)value.Clone();
        }

        /// <summary>
        /// 把源通知值的值写进目标通知值(只改值，不换对象)
        /// </summary>
        protected static void PasteValue<U>(NotifyValue<U> target, NotifyValue<U> source)
        {
            if (target != null && source != null)
            {
                // Only Value is assigned, so the target object and any handlers attached to it
                // stay in place.
                target.Value = source.Value;
            }
        }

        /// <summary>
        /// 逐项把源数组的值写进目标数组，长度取两者较短者
        /// </summary>
        protected static void PasteValues<U>(NotifyValue<U>[] target, NotifyValue<U>[] source)
        {
            if (target == null || source == null)
            {
                return;
            }
            // With an 8-entry target and a 4-entry source, only target[0..3] change; the rest keep
            // their values.
            for (int i = 0; i < Math.Min(target.Length, source.Length); i++)
            {
                PasteValue(target[i], source[i]);
            }
        }

        /// <summary>
        /// 逐项把源矩阵的值写进目标矩阵
        /// </summary>
        protected static void PasteValues<U>(NotifyValue<U>[,] target, NotifyValue<U>[,] source)
        {
            if (target == null || source == null)
            {
                return;
            }
            // Each dimension is clipped on its own: a 2×4 target and a 3×2 source overlap in 2×2
            // cells, and only those are written.
            for (int i = 0; i < Math.Min(target.GetLength(0), source.GetLength(0)); i++)
                for (int j = 0; j < Math.Min(target.GetLength(1), source.GetLength(1)); j++)
                    PasteValue(target[i, j], source[i, j]);
        }
    }
}
