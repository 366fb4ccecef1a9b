public partial class GSMarshal : Nettention.Proud.Marshaler {
    /// <summary>
    /// Rebuilds a NotificationData by reading a null flag and then nine fields in a fixed order.
    /// The stream carries no field tags, so each Read takes the next value. The order must match
    /// the sender's order exactly, or every later field receives another field's bytes.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out Packet.NotificationData obj) {
        // The instance is created before the flag is read, so the caller never gets null back. A
        // null sent over the wire arrives as a default-constructed NotificationData whose fields
        // keep their default values.
        obj = new Packet.NotificationData();
        bool _isNull = false;
        // When the flag is true, the writer sent nothing after it. Returning at once leaves the
        // message positioned at the next value belonging to the caller.
        Read(msg, out _isNull);
        if (_isNull)
        {
            return;
        }
        // Each out argument names a member of obj directly. C# accepts out only for variables and
        // fields, so changing any of these members into a property would stop this method from
        // compiling.
        Read(msg, out obj.uid);
        Read(msg, out obj.type);
        Read(msg, out obj.message);
        Read(msg, out obj.tags);
        Read(msg, out obj.senddate);
        Read(msg, out obj.state);
        Read(msg, out obj.regdate);
        Read(msg, out obj.lastupdatedate);
        Read(msg, out obj.itemSimple);
    }

    /// <summary>
    /// Reads an int count, then reads that many items one after another. A count of zero or a
    /// negative count runs no iterations and yields an empty list, so the result is never null.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out System.Collections.Generic.List<Packet.NotificationData> obj) {
        obj = new System.Collections.Generic.List<Packet.NotificationData>();
        int size = 0;
        Read(msg, out size);
        for(var i = 0; i < size; ++i)
        {
            Packet.NotificationData item;
            // Each element goes through the single-object reader. An element that was written as
            // null therefore becomes a fresh default instance in the list, not a null entry.
            Read(msg, out item);
            obj.Add(item);
        }
    }

    /// <summary>
    /// Enums travel as their integer value. The cast extracts the underlying number, and the int
    /// overload writes it, so the wire format depends only on member values, not on member names.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, Packet.PenaltyType obj) {
        int objTemp = (int)obj;
        Write(msg, objTemp);
    }

    public static void Read(Nettention.Proud.Message msg, out Packet.PenaltyType obj) {
        int _temp = 0;
        // The raw integer is read first because an enum cannot be the target of the int overload's
        // out parameter.
        Read(msg, out _temp);
        // The cast accepts any integer without throwing, including one that matches no declared
        // PenaltyType member. The resulting value then simply equals that number.
        obj = (Packet.PenaltyType)_temp;
    }

    /// <summary>
    /// Writes PenaltyData as a null flag followed by five fields. This write order is the layout
    /// that the PenaltyData reader further down consumes in the same sequence.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, Packet.PenaltyData obj) {
        // The bool is true exactly when obj is null. In that case the method returns before
        // touching any field, so a null costs one flag and the reader stops after that flag.
        Write(msg, obj == null);
        if(obj == null)
        {
            return;
        }

        // Which Write overload runs is chosen at compile time from each field's declared type.
        // Changing a field's type therefore changes its encoding, and the peer must read it with
        // the same type.
        Write(msg, obj.uid);
        Write(msg, obj.useruid);
        Write(msg, obj.type);
        Write(msg, obj.begindate);
        Write(msg, obj.enddate);
    }

    /// <summary>
    /// A null list and an empty list both produce a count of 0 and no elements. Both read back as
    /// an empty list, so the difference between them does not survive the round trip.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, System.Collections.Generic.List<Packet.PenaltyData> obj) {
        int size = 0;
        if(obj != null)
        {
            size = obj.Count;
        }
        // The count goes first so the reader knows how many elements to loop over. Example: for a
        // list of three entries whose middle entry is null, the stream holds 3, then false plus
        // five fields, then true, then false plus five fields. The reader returns three objects,
        // with the middle one holding defaults.
        Write(msg, size);
        for(var i = 0; i < size; ++i)
        {
            // When obj is null, size stays 0, so the loop body never runs and obj is never
            // indexed.
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Mirrors the PenaltyData writer above: the null flag, then uid, useruid, type, begindate and
    /// enddate. Adding a field means inserting it at the same position in both methods.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out Packet.PenaltyData obj) {
        obj = new Packet.PenaltyData();
        bool _isNull = false;
        Read(msg, out _isNull);
        if (_isNull)
        {
            return;
        }
        Read(msg, out obj.uid);
        Read(msg, out obj.useruid);
        Read(msg, out obj.type);
        Read(msg, out obj.begindate);
        Read(msg, out obj.enddate);
    }

    /// <summary>
    /// Same count-then-items layout as the other list readers. Its count must come from the
    /// PenaltyData list writer, or element boundaries will not line up.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out System.Collections.Generic.List<Packet.PenaltyData> obj) {
        obj = new System.Collections.Generic.List<Packet.PenaltyData>();
        int size = 0;
        Read(msg, out size);
        for(var i = 0; i < size; ++i)
        {
            Packet.PenaltyData item;
            Read(msg, out item);
            obj.Add(item);
        }
    }

    /// <summary>
    /// Writes GroupData's 21 members in one fixed sequence after the null flag. Composite members
    /// such as the inventory, equipment and character collections are encoded inline. Their full
    /// contents sit in the stream between the neighbouring scalar fields.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, Packet.GroupData obj) {
        Write(msg, obj == null);
        if(obj == null)
        {
            return;
        }

        Write(msg, obj.hostID);
        Write(msg, obj.gsHostID);
        Write(msg, obj.groupuid);
        Write(msg, obj.nickname);
        Write(msg, obj.last_connect_date);
        Write(msg, obj.last_disconnect_date);
        Write(msg, obj.signin_date);
        Write(msg, obj.equipmentid);
        Write(msg, obj.tutorialstate);
        // currentAddress and the collections after it are written through their own overloads at
        // this point in the stream. Anything that serialization writes shifts the position of
        // every later field, such as userType and reviewstate.
        Write(msg, obj.currentAddress);
        Write(msg, obj.inventory);
        Write(msg, obj.equipments);
        Write(msg, obj.buffs);
        Write(msg, obj.characterDatas);
        Write(msg, obj.inventorySlotLevel);
        Write(msg, obj.cardInventorySlotLevel);
        Write(msg, obj.autoPlayData);
        Write(msg, obj.userType);
        Write(msg, obj.loginUserType);
        Write(msg, obj.powerRankID);
        Write(msg, obj.reviewstate);
    }

    /// <summary>
    /// A null GroupData list is written as count 0 and reads back empty. Each non-null element
    /// costs its flag plus all 21 members.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, System.Collections.Generic.List<Packet.GroupData> obj) {
        int size = 0;
        if(obj != null)
        {
            size = obj.Count;
        }
        Write(msg, size);
        for(var i = 0; i < size; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads the same 21 members in the same order the GroupData writer uses. Omitting or swapping
    /// even one line makes every following field decode from the wrong bytes, and no error is
    /// raised at that point.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out Packet.GroupData obj) {
        obj = new Packet.GroupData();
        bool _isNull = false;
        Read(msg, out _isNull);
        if (_isNull)
        {
            return;
        }
        Read(msg, out obj.hostID);
        Read(msg, out obj.gsHostID);
        Read(msg, out obj.groupuid);
        Read(msg, out obj.nickname);
        Read(msg, out obj.last_connect_date);
        Read(msg, out obj.last_disconnect_date);
        Read(msg, out obj.signin_date);
        Read(msg, out obj.equipmentid);
        Read(msg, out obj.tutorialstate);
        Read(msg, out obj.currentAddress);
        // The nested collections are read here through their matching overloads. They must consume
        // exactly what the writer produced, or the scalar fields that follow are misaligned.
        Read(msg, out obj.inventory);
        Read(msg, out obj.equipments);
        Read(msg, out obj.buffs);
        Read(msg, out obj.characterDatas);
        Read(msg, out obj.inventorySlotLevel);
        Read(msg, out obj.cardInventorySlotLevel);
        Read(msg, out obj.autoPlayData);
        Read(msg, out obj.userType);
        Read(msg, out obj.loginUserType);
        Read(msg, out obj.powerRankID);
        Read(msg, out obj.reviewstate);
    }

    /// <summary>
    /// Reads a count of GroupData entries. A null element in the writer's list becomes a default
    /// GroupData with unset members.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out System.Collections.Generic.List<Packet.GroupData> obj) {
        obj = new System.Collections.Generic.List<Packet.GroupData>();
        int size = 0;
        Read(msg, out size);
        for(var i = 0; i < size; ++i)
        {
            Packet.GroupData item;
            Read(msg, out item);
            obj.Add(item);
        }
    }

    /// <summary>
    /// GroupAddressData holds three addresses, written after the null flag in the order portal,
    /// town, backup.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, Packet.GroupAddressData obj) {
        Write(msg, obj == null);
        if(obj == null)
        {
            return;
        }

        // Each address is encoded by the overload for its declared type, so the reader must use
        // the same types in the same three positions.
        Write(msg, obj.portalAddress);
        Write(msg, obj.townAddress);
        Write(msg, obj.backupAddress);
    }

    /// <summary>
    /// Uses the shared list layout of an int count followed by the elements, with null written as
    /// count 0.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, System.Collections.Generic.List<Packet.GroupAddressData> obj) {
        int size = 0;
        if(obj != null)
        {
            size = obj.Count;
        }
        Write(msg, size);
        for(var i = 0; i < size; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// A null flag yields a GroupAddressData whose three addresses keep their defaults, not a null
    /// reference.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out Packet.GroupAddressData obj) {
        obj = new Packet.GroupAddressData();
        bool _isNull = false;
        Read(msg, out _isNull);
        if (_isNull)
        {
            return;
        }
        Read(msg, out obj.portalAddress);
        Read(msg, out obj.townAddress);
        Read(msg, out obj.backupAddress);
    }

    /// <summary>
    /// The loop count comes straight from the stream, so the list length equals whatever count the
    /// writer sent.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out System.Collections.Generic.List<Packet.GroupAddressData> obj) {
        obj = new System.Collections.Generic.List<Packet.GroupAddressData>();
        int size = 0;
        Read(msg, out size);
        for(var i = 0; i < size; ++i)
        {
            Packet.GroupAddressData item;
            Read(msg, out item);
            obj.Add(item);
        }
    }

    /// <summary>
    /// SimpleGroupData is written as a null flag followed by 13 members. These run from nickname
    /// and guildname through connection identifiers and address to selectedCharacter, hp and mp.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, Packet.SimpleGroupData obj) {
        Write(msg, obj == null);
        if(obj == null)
        {
            return;
        }

        Write(msg, obj.nickname);
        Write(msg, obj.guildname);
        Write(msg, obj.state);
        Write(msg, obj.clientID);
        Write(msg, obj.gameServerID);
        Write(msg, obj.currentAddress);
        Write(msg, obj.channeluid);
        // groupItem is encoded inline here. Its size determines where lastconnectdate begins for
        // the reader.
        Write(msg, obj.groupItem);
        Write(msg, obj.lastconnectdate);
        Write(msg, obj.lastdisconnectdate);
        Write(msg, obj.selectedCharacter);
        Write(msg, obj.hp);
        Write(msg, obj.mp);
    }

    /// <summary>
    /// Writes the element count first. For count 0, whether from an empty list or a null one, no
    /// element bytes follow.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, System.Collections.Generic.List<Packet.SimpleGroupData> obj) {
        int size = 0;
        if(obj != null)
        {
            size = obj.Count;
        }
        Write(msg, size);
        for(var i = 0; i < size; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads the 13 members in the writer's order. hp and mp come last, so any mismatch earlier in
    /// the record corrupts them first.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out Packet.SimpleGroupData obj) {
        obj = new Packet.SimpleGroupData();
        bool _isNull = false;
        Read(msg, out _isNull);
        if (_isNull)
        {
            return;
        }
        Read(msg, out obj.nickname);
        Read(msg, out obj.guildname);
        Read(msg, out obj.state);
        Read(msg, out obj.clientID);
        Read(msg, out obj.gameServerID);
        Read(msg, out obj.currentAddress);
        Read(msg, out obj.channeluid);
        Read(msg, out obj.groupItem);
        Read(msg, out obj.lastconnectdate);
        Read(msg, out obj.lastdisconnectdate);
        Read(msg, out obj.selectedCharacter);
        Read(msg, out obj.hp);
        Read(msg, out obj.mp);
    }

    /// <summary>
    /// Each element is read in full before the next one starts, because elements are stored back to
    /// back without separators.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out System.Collections.Generic.List<Packet.SimpleGroupData> obj) {
        obj = new System.Collections.Generic.List<Packet.SimpleGroupData>();
        int size = 0;
        Read(msg, out size);
        for(var i = 0; i < size; ++i)
        {
            Packet.SimpleGroupData item;
            Read(msg, out item);
            obj.Add(item);
        }
    }

    /// <summary>
    /// GuildData writes its scalar guild fields first and the members collection last, after
    /// lastConnectDate.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, Packet.GuildData obj) {
        Write(msg, obj == null);
        if(obj == null)
        {
            return;
        }

        Write(msg, obj.guilduid);
        Write(msg, obj.groupuid);
        Write(msg, obj.useruid);
        Write(msg, obj.guildName);
        Write(msg, obj.guildDescription);
        Write(msg, obj.guildLevel);
        Write(msg, obj.guildExp);
        Write(msg, obj.markPattern);
        Write(msg, obj.markEdge);
        Write(msg, obj.money);
        Write(msg, obj.joinLevelLimit);
        Write(msg, obj.lastConnectDate);
        // members goes through its own overload here. Its count and every member record are
        // embedded at the tail of this guild's encoding.
        Write(msg, obj.members);
    }

    /// <summary>
    /// Guild lists nest two levels deep, since each guild in turn carries its member collection.
    /// The count written here covers guilds only.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, System.Collections.Generic.List<Packet.GuildData> obj) {
        int size = 0;
        if(obj != null)
        {
            size = obj.Count;
        }
        Write(msg, size);
        for(var i = 0; i < size; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads the 13 GuildData members in the writer's order. members is read last, consuming the
    /// nested collection the writer placed at the end.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out Packet.GuildData obj) {
        obj = new Packet.GuildData();
        bool _isNull = false;
        Read(msg, out _isNull);
        if (_isNull)
        {
            return;
        }
        Read(msg, out obj.guilduid);
        Read(msg, out obj.groupuid);
        Read(msg, out obj.useruid);
        Read(msg, out obj.guildName);
        Read(msg, out obj.guildDescription);
        Read(msg, out obj.guildLevel);
        Read(msg, out obj.guildExp);
        Read(msg, out obj.markPattern);
        Read(msg, out obj.markEdge);
        Read(msg, out obj.money);
        Read(msg, out obj.joinLevelLimit);
        Read(msg, out obj.lastConnectDate);
        Read(msg, out obj.members);
    }

    /// <summary>
    /// Reads the guild count, then each guild together with its embedded members, one after
    /// another.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out System.Collections.Generic.List<Packet.GuildData> obj) {
        obj = new System.Collections.Generic.List<Packet.GuildData>();
        int size = 0;
        Read(msg, out size);
        for(var i = 0; i < size; ++i)
        {
            Packet.GuildData item;
            Read(msg, out item);
            obj.Add(item);
        }
    }

    /// <summary>
    /// GuildMember is written as the null flag plus 14 fields, from the identifiers through
    /// attendance data to lastConnectDate.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, Packet.GuildMember obj) {
        Write(msg, obj == null);
        if(obj == null)
        {
            return;
        }

        Write(msg, obj.guildMemberuid);
        Write(msg, obj.guilduid);
        Write(msg, obj.groupuid);
        Write(msg, obj.useruid);
        Write(msg, obj.itemguid);
        Write(msg, obj.groupLevel);
        Write(msg, obj.groupNickname);
        Write(msg, obj.guildPosition);
        Write(msg, obj.fightingPower);
        Write(msg, obj.donation);
        Write(msg, obj.point);
        Write(msg, obj.attendance);
        Write(msg, obj.lastAttendanceDate);
        Write(msg, obj.lastConnectDate);
    }

    /// <summary>
    /// The GuildMember list writer follows the same rules as the others: a count, then elements,
    /// with null written as 0.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, System.Collections.Generic.List<Packet.GuildMember> obj) {
        int size = 0;
        if(obj != null)
        {
            size = obj.Count;
        }
        Write(msg, size);
        for(var i = 0; i < size; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads the 14 GuildMember fields in the same sequence the writer emits. A mismatch would also
    /// misalign whatever follows this member inside an enclosing guild.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out Packet.GuildMember obj) {
        obj = new Packet.GuildMember();
        bool _isNull = false;
        Read(msg, out _isNull);
        if (_isNull)
        {
            return;
        }
        Read(msg, out obj.guildMemberuid);
        Read(msg, out obj.guilduid);
        Read(msg, out obj.groupuid);
        Read(msg, out obj.useruid);
        Read(msg, out obj.itemguid);
        Read(msg, out obj.groupLevel);
        Read(msg, out obj.groupNickname);
        Read(msg, out obj.guildPosition);
        Read(msg, out obj.fightingPower);
        Read(msg, out obj.donation);
        Read(msg, out obj.point);
        Read(msg, out obj.attendance);
        Read(msg, out obj.lastAttendanceDate);
        Read(msg, out obj.lastConnectDate);
    }

    /// <summary>
    /// Reads a member count and then that many GuildMember records. When a null flag is set, the
    /// entry is a default GuildMember.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out System.Collections.Generic.List<Packet.GuildMember> obj) {
        obj = new System.Collections.Generic.List<Packet.GuildMember>();
        int size = 0;
        Read(msg, out size);
        for(var i = 0; i < size; ++i)
        {
            Packet.GuildMember item;
            Read(msg, out item);
            obj.Add(item);
        }
    }

    /// <summary>
    /// MailData writes the text and type fields, then the two dates, and finally item.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, Packet.MailData obj) {
        Write(msg, obj == null);
        if(obj == null)
        {
            return;
        }

        Write(msg, obj.mailuid);
        Write(msg, obj.title);
        Write(msg, obj.message);
        Write(msg, obj.mailType);
        Write(msg, obj.regDate);
        Write(msg, obj.expireDate);
        // item is the last field, so its encoded size affects only what comes after this mail in
        // an enclosing list.
        Write(msg, obj.item);
    }

    /// <summary>
    /// Mail lists are written as a count followed by each mail's full record.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, System.Collections.Generic.List<Packet.MailData> obj) {
        int size = 0;
        if(obj != null)
        {
            size = obj.Count;
        }
        Write(msg, size);
        for(var i = 0; i < size; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads the seven MailData fields in the writer's order. For a null flag, the returned
    /// MailData has default title, message and item.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out Packet.MailData obj) {
        obj = new Packet.MailData();
        bool _isNull = false;
        Read(msg, out _isNull);
        if (_isNull)
        {
            return;
        }
        Read(msg, out obj.mailuid);
        Read(msg, out obj.title);
        Read(msg, out obj.message);
        Read(msg, out obj.mailType);
        Read(msg, out obj.regDate);
        Read(msg, out obj.expireDate);
        Read(msg, out obj.item);
    }

    /// <summary>
    /// Each iteration consumes one complete mail record, including its inline item.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out System.Collections.Generic.List<Packet.MailData> obj) {
        obj = new System.Collections.Generic.List<Packet.MailData>();
        int size = 0;
        Read(msg, out size);
        for(var i = 0; i < size; ++i)
        {
            Packet.MailData item;
            Read(msg, out item);
            obj.Add(item);
        }
    }

    /// <summary>
    /// PartyData writes the party id, then the members collection, then the invite flag.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, Packet.PartyData obj) {
        Write(msg, obj == null);
        if(obj == null)
        {
            return;
        }

        Write(msg, obj.m_partyuid);
        // m_members is written between the id and the flag. The reader must consume it completely
        // before it reaches m_isAnyoneCanInvite.
        Write(msg, obj.m_members);
        Write(msg, obj.m_isAnyoneCanInvite);
    }

    /// <summary>
    /// The same count-prefixed layout as the other list writers applies here.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, System.Collections.Generic.List<Packet.PartyData> obj) {
        int size = 0;
        if(obj != null)
        {
            size = obj.Count;
        }
        Write(msg, size);
        for(var i = 0; i < size; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads the three PartyData fields in write order.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out Packet.PartyData obj) {
        obj = new Packet.PartyData();
        bool _isNull = false;
        Read(msg, out _isNull);
        if (_isNull)
        {
            return;
        }
        Read(msg, out obj.m_partyuid);
        Read(msg, out obj.m_members);
        Read(msg, out obj.m_isAnyoneCanInvite);
    }

    /// <summary>
    /// Reads the party count and then each party together with its embedded member collection.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out System.Collections.Generic.List<Packet.PartyData> obj) {
        obj = new System.Collections.Generic.List<Packet.PartyData>();
        int size = 0;
        Read(msg, out size);
        for(var i = 0; i < size; ++i)
        {
            Packet.PartyData item;
            Read(msg, out item);
            obj.Add(item);
        }
    }

    /// <summary>
    /// PartyMemberData writes isLeader before groupData, and the reader relies on that order.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, Packet.PartyMemberData obj) {
        Write(msg, obj == null);
        if(obj == null)
        {
            return;
        }

        Write(msg, obj.isLeader);
        Write(msg, obj.groupData);
    }

    /// <summary>
    /// Writes the member count, then each PartyMemberData with its own null flag.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, System.Collections.Generic.List<Packet.PartyMemberData> obj) {
        int size = 0;
        if(obj != null)
        {
            size = obj.Count;
        }
        Write(msg, size);
        for(var i = 0; i < size; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// A null flag yields a PartyMemberData with isLeader at its default and groupData unset.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out Packet.PartyMemberData obj) {
        obj = new Packet.PartyMemberData();
        bool _isNull = false;
        Read(msg, out _isNull);
        if (_isNull)
        {
            return;
        }
        Read(msg, out obj.isLeader);
        Read(msg, out obj.groupData);
    }

    /// <summary>
    /// Each element is read through the single PartyMemberData reader above.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out System.Collections.Generic.List<Packet.PartyMemberData> obj) {
        obj = new System.Collections.Generic.List<Packet.PartyMemberData>();
        int size = 0;
        Read(msg, out size);
        for(var i = 0; i < size; ++i)
        {
            Packet.PartyMemberData item;
            Read(msg, out item);
            obj.Add(item);
        }
    }

    /// <summary>
    /// PlayCountData writes five fields: type, playCount, id, playCountUseTime and chargeCount.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, Packet.PlayCountData obj) {
        Write(msg, obj == null);
        if(obj == null)
        {
            return;
        }

        Write(msg, obj.type);
        Write(msg, obj.playCount);
        Write(msg, obj.id);
        Write(msg, obj.playCountUseTime);
        Write(msg, obj.chargeCount);
    }

    /// <summary>
    /// A null list is indistinguishable from an empty one once it is written.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, System.Collections.Generic.List<Packet.PlayCountData> obj) {
        int size = 0;
        if(obj != null)
        {
            size = obj.Count;
        }
        Write(msg, size);
        for(var i = 0; i < size; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads the five PlayCountData fields in write order.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out Packet.PlayCountData obj) {
        obj = new Packet.PlayCountData();
        bool _isNull = false;
        Read(msg, out _isNull);
        if (_isNull)
        {
            return;
        }
        Read(msg, out obj.type);
        Read(msg, out obj.playCount);
        Read(msg, out obj.id);
        Read(msg, out obj.playCountUseTime);
        Read(msg, out obj.chargeCount);
    }

    /// <summary>
    /// The count read here sets how many PlayCountData records are consumed.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out System.Collections.Generic.List<Packet.PlayCountData> obj) {
        obj = new System.Collections.Generic.List<Packet.PlayCountData>();
        int size = 0;
        Read(msg, out size);
        for(var i = 0; i < size; ++i)
        {
            Packet.PlayCountData item;
            Read(msg, out item);
            obj.Add(item);
        }
    }

    /// <summary>
    /// PVPRankData writes 21 fields. It carries groupData alongside separate groupuid, useruid,
    /// nickname and level fields. Each of these is written independently, and nothing here checks
    /// that they agree.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, Packet.PVPRankData obj) {
        Write(msg, obj == null);
        if(obj == null)
        {
            return;
        }

        Write(msg, obj.maincharacteruid);
        Write(msg, obj.striker1characteruid);
        Write(msg, obj.striker2characteruid);
        Write(msg, obj.rankingpoint);
        Write(msg, obj.win);
        Write(msg, obj.lose);
        Write(msg, obj.draw);
        Write(msg, obj.foughtAndWon);
        Write(msg, obj.lastConnectDate);
        // groupData is encoded inline in the middle of the record, so every field from groupuid
        // onward starts only after its bytes.
        Write(msg, obj.groupData);
        Write(msg, obj.groupuid);
        Write(msg, obj.useruid);
        Write(msg, obj.grouplevel);
        Write(msg, obj.nickname);
        Write(msg, obj.guildname);
        Write(msg, obj.guilduid);
        Write(msg, obj.power);
        Write(msg, obj.character1);
        Write(msg, obj.character2);
        Write(msg, obj.character3);
        Write(msg, obj.rank);
    }

    /// <summary>
    /// Each ranking entry costs its flag plus all 21 fields, including the embedded groupData and
    /// the three character fields.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, System.Collections.Generic.List<Packet.PVPRankData> obj) {
        int size = 0;
        if(obj != null)
        {
            size = obj.Count;
        }
        Write(msg, size);
        for(var i = 0; i < size; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads the 21 PVPRankData fields in exactly the writer's order, with groupData consumed
    /// between lastConnectDate and groupuid.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out Packet.PVPRankData obj) {
        obj = new Packet.PVPRankData();
        bool _isNull = false;
        Read(msg, out _isNull);
        if (_isNull)
        {
            return;
        }
        Read(msg, out obj.maincharacteruid);
        Read(msg, out obj.striker1characteruid);
        Read(msg, out obj.striker2characteruid);
        Read(msg, out obj.rankingpoint);
        Read(msg, out obj.win);
        Read(msg, out obj.lose);
        Read(msg, out obj.draw);
        Read(msg, out obj.foughtAndWon);
        Read(msg, out obj.lastConnectDate);
        Read(msg, out obj.groupData);
        Read(msg, out obj.groupuid);
        Read(msg, out obj.useruid);
        Read(msg, out obj.grouplevel);
        Read(msg, out obj.nickname);
        Read(msg, out obj.guildname);
        Read(msg, out obj.guilduid);
        Read(msg, out obj.power);
        Read(msg, out obj.character1);
        Read(msg, out obj.character2);
        Read(msg, out obj.character3);
        Read(msg, out obj.rank);
    }

    /// <summary>
    /// Reads the ranking count, then each complete PVPRankData record in sequence.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out System.Collections.Generic.List<Packet.PVPRankData> obj) {
        obj = new System.Collections.Generic.List<Packet.PVPRankData>();
        int size = 0;
        Read(msg, out size);
        for(var i = 0; i < size; ++i)
        {
            Packet.PVPRankData item;
            Read(msg, out item);
            obj.Add(item);
        }
    }

    /// <summary>
    /// RaidRankData writes eight fields, ending with rank.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, Packet.RaidRankData obj) {
        Write(msg, obj == null);
        if(obj == null)
        {
            return;
        }

        Write(msg, obj.groupuid);
        Write(msg, obj.nickname);
        Write(msg, obj.characterLevel);
        Write(msg, obj.characterGUID);
        Write(msg, obj.raidlevel);
        Write(msg, obj.playtime_ms);
        Write(msg, obj.clearrate);
        Write(msg, obj.rank);
    }

    /// <summary>
    /// Count first, then each raid ranking entry.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, System.Collections.Generic.List<Packet.RaidRankData> obj) {
        int size = 0;
        if(obj != null)
        {
            size = obj.Count;
        }
        Write(msg, size);
        for(var i = 0; i < size; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads the eight fields in write order. A null flag leaves all of them at their defaults.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out Packet.RaidRankData obj) {
        obj = new Packet.RaidRankData();
        bool _isNull = false;
        Read(msg, out _isNull);
        if (_isNull)
        {
            return;
        }
        Read(msg, out obj.groupuid);
        Read(msg, out obj.nickname);
        Read(msg, out obj.characterLevel);
        Read(msg, out obj.characterGUID);
        Read(msg, out obj.raidlevel);
        Read(msg, out obj.playtime_ms);
        Read(msg, out obj.clearrate);
        Read(msg, out obj.rank);
    }

    /// <summary>
    /// Each loop pass reads one RaidRankData, including its null flag.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out System.Collections.Generic.List<Packet.RaidRankData> obj) {
        obj = new System.Collections.Generic.List<Packet.RaidRankData>();
        int size = 0;
        Read(msg, out size);
        for(var i = 0; i < size; ++i)
        {
            Packet.RaidRankData item;
            Read(msg, out item);
            obj.Add(item);
        }
    }

    /// <summary>
    /// TimeRankPlayData writes id, both levels, the result play time and the result clear rate.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, Packet.TimeRankPlayData obj) {
        Write(msg, obj == null);
        if(obj == null)
        {
            return;
        }

        Write(msg, obj.id);
        Write(msg, obj.currLevel);
        Write(msg, obj.resultLevel);
        Write(msg, obj.resultPlayTime_ms);
        Write(msg, obj.resultClearRate);
    }

    /// <summary>
    /// The shared list layout applies: an int count, then the elements.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, System.Collections.Generic.List<Packet.TimeRankPlayData> obj) {
        int size = 0;
        if(obj != null)
        {
            size = obj.Count;
        }
        Write(msg, size);
        for(var i = 0; i < size; ++i)
        {
            Write(msg, obj[i]);
        }
    }

    /// <summary>
    /// Reads the five fields in the order the writer above uses.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out Packet.TimeRankPlayData obj) {
        obj = new Packet.TimeRankPlayData();
        bool _isNull = false;
        Read(msg, out _isNull);
        if (_isNull)
        {
            return;
        }
        Read(msg, out obj.id);
        Read(msg, out obj.currLevel);
        Read(msg, out obj.resultLevel);
        Read(msg, out obj.resultPlayTime_ms);
        Read(msg, out obj.resultClearRate);
    }

    /// <summary>
    /// Reads the count, then that many TimeRankPlayData records.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out System.Collections.Generic.List<Packet.TimeRankPlayData> obj) {
        obj = new System.Collections.Generic.List<Packet.TimeRankPlayData>();
        int size = 0;
        Read(msg, out size);
        for(var i = 0; i < size; ++i)
        {
            Packet.TimeRankPlayData item;
            Read(msg, out item);
            obj.Add(item);
        }
    }

    /// <summary>
    /// The enum pairs from here on all share one scheme. The write side casts the enum to int, and
    /// the read side casts the int back. Reordering or renumbering enum members changes what an
    /// existing number decodes to.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, AttendanceInfo.Type obj) {
        int objTemp = (int)obj;
        Write(msg, objTemp);
    }

    public static void Read(Nettention.Proud.Message msg, out AttendanceInfo.Type obj) {
        int _temp = 0;
        Read(msg, out _temp);
        // No range check is applied, so an integer outside the declared members is kept as is.
        obj = (AttendanceInfo.Type)_temp;
    }

    /// <summary>
    /// AttendanceRewardState.State is encoded as its integer value.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, AttendanceRewardState.State obj) {
        int objTemp = (int)obj;
        Write(msg, objTemp);
    }

    public static void Read(Nettention.Proud.Message msg, out AttendanceRewardState.State obj) {
        int _temp = 0;
        Read(msg, out _temp);
        // The read side restores the integer as this enum by a plain cast.
        obj = (AttendanceRewardState.State)_temp;
    }

    /// <summary>
    /// AttendancePeriodState.State is encoded with the same int scheme.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, AttendancePeriodState.State obj) {
        int objTemp = (int)obj;
        Write(msg, objTemp);
    }

    public static void Read(Nettention.Proud.Message msg, out AttendancePeriodState.State obj) {
        int _temp = 0;
        Read(msg, out _temp);
        // Any integer read here becomes an AttendancePeriodState.State, whether or not a member is
        // declared for it.
        obj = (AttendancePeriodState.State)_temp;
    }

    /// <summary>
    /// BuffEvent.ETrigger is written as its underlying integer.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, BuffEvent.ETrigger obj) {
        int objTemp = (int)obj;
        Write(msg, objTemp);
    }

    public static void Read(Nettention.Proud.Message msg, out BuffEvent.ETrigger obj) {
        int _temp = 0;
        Read(msg, out _temp);
        // Both sides must agree on the numeric value of each trigger member.
        obj = (BuffEvent.ETrigger)_temp;
    }

    /// <summary>
    /// BuffEvent.EAction is encoded as an int.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, BuffEvent.EAction obj) {
        int objTemp = (int)obj;
        Write(msg, objTemp);
    }

    public static void Read(Nettention.Proud.Message msg, out BuffEvent.EAction obj) {
        int _temp = 0;
        Read(msg, out _temp);
        // The integer from the stream is cast back to EAction.
        obj = (BuffEvent.EAction)_temp;
    }

    /// <summary>
    /// CharacterAttributeUtil.Result is written as its integer value.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, CharacterAttributeUtil.Result obj) {
        int objTemp = (int)obj;
        Write(msg, objTemp);
    }

    public static void Read(Nettention.Proud.Message msg, out CharacterAttributeUtil.Result obj) {
        int _temp = 0;
        Read(msg, out _temp);
        // The cast back to Result does not validate the number.
        obj = (CharacterAttributeUtil.Result)_temp;
    }

    /// <summary>
    /// DungeonAddress.AddressType is written as an int.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, DungeonAddress.AddressType obj) {
        int objTemp = (int)obj;
        Write(msg, objTemp);
    }

    public static void Read(Nettention.Proud.Message msg, out DungeonAddress.AddressType obj) {
        int _temp = 0;
        Read(msg, out _temp);
        // Reading restores the address type from its number.
        obj = (DungeonAddress.AddressType)_temp;
    }

    /// <summary>
    /// WaveData.ActiveType is encoded as its underlying integer.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, WaveData.ActiveType obj) {
        int objTemp = (int)obj;
        Write(msg, objTemp);
    }

    public static void Read(Nettention.Proud.Message msg, out WaveData.ActiveType obj) {
        int _temp = 0;
        Read(msg, out _temp);
        // The int read here is cast back to ActiveType without any check.
        obj = (WaveData.ActiveType)_temp;
    }

    /// <summary>
    /// DoorData.EDoorType travels as an int.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, DoorData.EDoorType obj) {
        int objTemp = (int)obj;
        Write(msg, objTemp);
    }

    public static void Read(Nettention.Proud.Message msg, out DoorData.EDoorType obj) {
        int _temp = 0;
        Read(msg, out _temp);
        // The integer is restored as EDoorType.
        obj = (DoorData.EDoorType)_temp;
    }

    /// <summary>
    /// GameStateCondition.Category is written as its numeric value.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, GameStateCondition.Category obj) {
        int objTemp = (int)obj;
        Write(msg, objTemp);
    }

    public static void Read(Nettention.Proud.Message msg, out GameStateCondition.Category obj) {
        int _temp = 0;
        Read(msg, out _temp);
        // The number is cast back to Category.
        obj = (GameStateCondition.Category)_temp;
    }

    /// <summary>
    /// UnitConditionData.ConditionCheckType is written as an int.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, UnitConditionData.ConditionCheckType obj) {
        int objTemp = (int)obj;
        Write(msg, objTemp);
    }

    public static void Read(Nettention.Proud.Message msg, out UnitConditionData.ConditionCheckType obj) {
        int _temp = 0;
        Read(msg, out _temp);
        // The read side applies the same int-to-enum cast.
        obj = (UnitConditionData.ConditionCheckType)_temp;
    }

    /// <summary>
    /// EnemyGroup.WinCondition travels as its integer value.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, EnemyGroup.WinCondition obj) {
        int objTemp = (int)obj;
        Write(msg, objTemp);
    }

    public static void Read(Nettention.Proud.Message msg, out EnemyGroup.WinCondition obj) {
        int _temp = 0;
        Read(msg, out _temp);
        // The integer is cast back to WinCondition.
        obj = (EnemyGroup.WinCondition)_temp;
    }

    /// <summary>
    /// EnemyGroup.FailCondition is encoded as an int.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, EnemyGroup.FailCondition obj) {
        int objTemp = (int)obj;
        Write(msg, objTemp);
    }

    public static void Read(Nettention.Proud.Message msg, out EnemyGroup.FailCondition obj) {
        int _temp = 0;
        Read(msg, out _temp);
        // The number read is cast to FailCondition.
        obj = (EnemyGroup.FailCondition)_temp;
    }

    /// <summary>
    /// EnemyGroup.EnemyBatchType is written as its underlying integer.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, EnemyGroup.EnemyBatchType obj) {
        int objTemp = (int)obj;
        Write(msg, objTemp);
    }

    public static void Read(Nettention.Proud.Message msg, out EnemyGroup.EnemyBatchType obj) {
        int _temp = 0;
        Read(msg, out _temp);
        // The batch type is restored from the int by a cast.
        obj = (EnemyGroup.EnemyBatchType)_temp;
    }

    /// <summary>
    /// EnemyPatternGroup.WinCondition is written as an int. It is a distinct type from
    /// EnemyGroup.WinCondition, so overload resolution picks this method only for values of this
    /// type.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, EnemyPatternGroup.WinCondition obj) {
        int objTemp = (int)obj;
        Write(msg, objTemp);
    }

    public static void Read(Nettention.Proud.Message msg, out EnemyPatternGroup.WinCondition obj) {
        int _temp = 0;
        Read(msg, out _temp);
        // The integer is cast back to EnemyPatternGroup.WinCondition.
        obj = (EnemyPatternGroup.WinCondition)_temp;
    }

    /// <summary>
    /// EnemyPatternGroup.ReviveOption is written as its integer value, using the same
    /// cast-then-write scheme as the enums above.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, EnemyPatternGroup.ReviveOption obj) {
        int objTemp = (int)obj;
        Write(msg, objTemp);
    }

}
