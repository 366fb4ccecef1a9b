/*
 * Keeps the saved list of attendance states in step with server data and sends attendance reward
 * requests. ApplyServerData merges each incoming state into the saved list by guid. If an
 * auto-reward event has no reward state for today and is inside its date window, it then calls
 * Attend. Attend checks that the event exists, the date range and any required item before sending
 * the request. States come from save data and Infos from the attendance manager, so both must be
 * loaded before any call.
 */
using System;
using System.Collections.Generic;

namespace Starter.API
{
    public static class Attendance
    {
        public static Action<AttendanceRewardState> RewardStateChanged;
        public static Action<AttendancePeriodState> PeriodStateChanged;
        public static Action<AttendanceState> OnStateChanged;

        public static void ApplyServerData(List<AttendanceState> attendanceStates)
        {
            attendanceStates.ForEach(r => ApplyServerData(r));
        }

        public static void ApplyServerData(AttendanceState attendanceState)
        {
            // Matches on attendanceGuid. A new guid appends the server object itself to the saved
            // list. A known guid keeps the existing object and copies only startDate,
            // attendanceStates and periodStates onto it.
            var state = States.Find(r => r.attendanceGuid == attendanceState.attendanceGuid);

            if (state == null)
            {
                state = attendanceState;
                States.Add(attendanceState);
            }
            else
            {
                state.startDate = attendanceState.startDate;
                state.attendanceStates = attendanceState.attendanceStates;
                state.periodStates = attendanceState.periodStates;
            }

            // Auto-attends only when autoReward is set, today's reward state is None and server
            // time lies inside the inclusive start-end range. These checks mirror those in Attend,
            // so no error message pops up for an event the client simply cannot attend yet.
            if (state.AttendanceInfo.autoReward && state.CurrentDayRewardState.state == AttendanceRewardState.State.None &&
                state.AttendanceInfo.startDate <= ServerTime.Time && ServerTime.Time <= state.AttendanceInfo.endDate)
            {
                if (string.IsNullOrEmpty(state.AttendanceInfo.itemguid) || Inventory.Exist(state.AttendanceInfo.itemguid))
                    Attend(state.AttendanceInfo.id);
            }

            // Raised for every merged state, whether or not an attend request was sent.
            if (OnStateChanged != null)
                OnStateChanged(state);
        }

        public static void Attend(int id)
        {
            // Looked up by the info's numeric id, not by guid. Each failed check shows an error
            // message and returns without contacting the server.
            var state = States.Find(r => r.AttendanceInfo.id == id);

            if (state == null)
            {
                Starter.Servers.ServerBase.ShowErrorMessage(Packet.ErrorCode.ThereIsNoAttendanceState);
                return;
            }

            // Both bounds are inclusive, so a time equal to startDate or endDate passes.
            if (ServerTime.Time < state.AttendanceInfo.startDate || ServerTime.Time > state.AttendanceInfo.endDate)
            {
                Starter.Servers.ServerBase.ShowErrorMessage(Packet.ErrorCode.TodayIsNotAttendanceDate);
                return;
            }

            if (string.IsNullOrEmpty(state.AttendanceInfo.itemguid) == false && Inventory.Exist(state.AttendanceInfo.itemguid) == false)
            {
                Starter.Servers.ServerBase.ShowErrorMessage(Packet.ErrorCode.ThereIsNoAttendanceItem);
                return;
            }
            // Only sends the request; no local state is changed here.
            Starter.Servers.GameServer.Proxy.Req_AttendanceReward(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, id);
        }

        public static void Shift(string attendanceGuid)
        {
            // Normal users are ignored silently; any other user type sends the date-shift request
            // for the given event guid.
            if (Game.UserType == UserType.Normal)
                return;

            Starter.Servers.GameServer.Proxy.Dev_Req_AttendanceDateShift(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, attendanceGuid);
        }

        public static List<AttendanceInfo> Infos
        {
            get
            {
                return AttendanceManager.instance.attendanceInfos;
            }
        }

        public static List<AttendanceState> States
        {
            get
            {
                return GameSaveData.instance.m_attendanceStates;
            }
        }

        public static AttendanceInfo GetInfo(string guid)
        {
            return Infos.Find(r => r.guid == guid);
        }

        public static AttendanceInfo GetInfo(int id)
        {
            return Infos.Find(r => r.id == id);
        }

        public static AttendanceState GetState(string guid)
        {
            return States.Find(r => r.attendanceGuid == guid);
        }

        public static AttendanceState GetState(int id)
        {
            return States.Find(r => r.AttendanceInfo.id == id);
        }
    }
}
