using System;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
	/// <summary>
	/// Monitor numbers and the fixed X upper value for the servo layout.
	/// </summary>
	[Serializable]
	public class LayoutServo
	{
		public short servoTimeMonitorNum;       // 到達時間状況 MON NO
		public short servoSpectrumMonitorNum;   // ラジアン尤度MON NO
		public float servoXFixUpperValue;       // MonitorOriginal Coress X fix
	}
}
