using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;

/// <summary>
/// Keeps three indexes over the same Student objects: map1 by Andrew ID, map2 by first name and
/// map3 by last name. Every student in map1 appears exactly once in its first-name list and once in
/// its last-name list.
/// </summary>
public class Directory : Object
{
    [Signature("Ljava/util/Map<Ljava/lang/String;LStudent;>;")]
    private Map map1;

    [Signature("Ljava/util/Map<Ljava/lang/String;Ljava/util/List<LStudent;>;>;")]
    private Map map2;

    [Signature("Ljava/util/Map<Ljava/lang/String;Ljava/util/List<LStudent;>;>;")]
    private Map map3;

    [LineNumberTable(new byte[] { 159, 191, 232, 32, 235, 69, 235, 69, 235, 87 })]
    public Directory()
      : base()
    {
      this.map1 = (Map) new HashMap();
      this.map2 = (Map) new HashMap();
      this.map3 = (Map) new HashMap();
    }

    [Throws(new string[] {"java.lang.IllegalArgumentException"})]
    [LineNumberTable(new byte[] {8, 99, 139, 118, 115, 115, 102, 104, 115, 98, 157, 115, 102, 104, 115, 98, 157, 98, 139})]
    public virtual void addStudent(Student s)
    {
      // A null student is rejected before any map is touched, so the indexes stay in step.
      if (s == null)
      {
        throw new IllegalArgumentException();
      }
      else
      {
        // The Andrew ID is the unique key. A duplicate ID throws and leaves all three maps
        // unchanged.
        if (!this.map1.containsKey((object) s.getAndrewId()))
        {
          this.map1.put((object) s.getAndrewId(), (object) s);
          // Several students may share a first name, so the first student with a name creates its
          // list and later ones append to it.
          if (!this.map2.containsKey((object) s.getFirstName()))
          {
            ArrayList arrayList = new ArrayList();
            ((List) arrayList).add((object) s);
            this.map2.put((object) s.getFirstName(), (object) arrayList);
          }
          else
            ((List)this.map2.get((object) s.getFirstName())).add((object) s);
          // Last names are grouped the same way as first names.
          if (!this.map3.containsKey((object) s.getLastName()))
          {
            ArrayList arrayList = new ArrayList();
            ((List) arrayList).add((object) s);
            this.map3.put((object) s.getLastName(), (object) arrayList);
          }
          else
            ((List)this.map3.get((object) s.getLastName())).add((object) s);
        }
        else
          throw new IllegalArgumentException();
      }
    }

    [LineNumberTable(new byte[] {70, 98, 99, 139, 110, 114, 126, 130})]
    public virtual Student searchByAndrewId(string andrewId)
    {
      string str = andrewId;
      if (str == null)
      {
        throw new IllegalArgumentException();
      }
      else
      {
        // An unknown ID returns null rather than throwing. Only a null ID throws.
        if (this.map1.containsKey((object) str))
        {
          Student student1 = (Student) this.map1.get((object) str);
          // Returns a copy, so changes by the caller do not reach the stored record.
          Student student2 = new Student(student1.getAndrewId(), student1.getFirstName(), student1.getLastName(), student1.getPhoneNumber());
          return student2;
        }
        return (Student) null;
      }
    }

    [Throws(new string[] {"java.lang.IllegalArgumentException"})]
    [LineNumberTable(new byte[] {36, 99, 235, 69, 98, 113, 114, 109, 127, 11, 115, 125, 226, 61, 232, 70, 127, 11, 115, 125, 226, 61, 232, 70, 98, 139})]
    public virtual void deleteStudent(string andrewId)
    {
      if (andrewId == null)
      {
        throw new IllegalArgumentException();
      }
      else
      {
        string str = andrewId;
        // Deleting an ID that is not present throws, and no map is changed.
        if (!this.map1.containsKey((object) str))
          throw new IllegalArgumentException();
        Student student = (Student) this.map1.get((object) str);
        // The student is read from map1 before removal, because its names are needed to find its
        // entries in the two name lists.
        this.map1.remove((object) str);
        Iterator iterator1 = ((List)this.map2.get((object) student.getFirstName())).iterator();
        while (iterator1.hasNext())
        {
          Student entry = (Student) iterator1.next();
          // Matches on Andrew ID, which is unique, so at most one entry is removed. The loop stops
          // at once, before the iterator can see the modified list.
          if (String.instancehelper_equals(entry.getAndrewId(), (object) student.getAndrewId()))
          {
            ((List)this.map2.get((object) student.getFirstName())).remove((object) entry);
            break;
          }
        }
        Iterator iterator2 = ((List)this.map3.get((object) student.getLastName())).iterator();
        while (iterator2.hasNext())
        {
          Student entry = (Student) iterator2.next();
          if (String.instancehelper_equals(entry.getAndrewId(), (object) student.getAndrewId()))
          {
            ((List)this.map3.get((object) student.getLastName())).remove((object) entry);
            break;
          }
        }
      }
    }

    [Signature("(Ljava/lang/String;)Ljava/util/List<LStudent;>;")]
    [LineNumberTable(new byte[] {87, 99, 139, 113, 102, 127, 6, 63, 5, 168, 130})]
    public virtual List searchByFirstName(string firstName)
    {
      List list1;
      // A null name yields null, while an unknown name yields an empty list.
      if (firstName == null)
      {
        list1 = (List) null;
      }
      else
      {
        if (this.map2.containsKey((object) firstName))
        {
          // Builds new Student copies, so neither the returned list nor its elements are the
          // stored ones.
          ArrayList arrayList = new ArrayList();
          Iterator iterator = ((List)this.map2.get((object) firstName)).iterator();
          while (iterator.hasNext())
          {
            Student student = (Student) iterator.next();
            ((List) arrayList).add((object) new Student(student.getAndrewId(), student.getFirstName(), student.getLastName(), student.getPhoneNumber()));
          }
          return (List) arrayList;
        }
        list1 = (List) new ArrayList();
      }
      return list1;
    }

    [Signature("(Ljava/lang/String;)Ljava/util/List<LStudent;>;")]
    [LineNumberTable(new byte[] {104, 99, 139, 113, 102, 127, 6, 63, 5, 168, 130})]
    public virtual List searchByLastName(string lastName)
    {
      List list1;
      if (lastName == null)
      {
        list1 = (List) null;
      }
      else
      {
        // Same rules as the first-name search: null gives null, an unknown name gives an empty
        // list, and a hit gives copies.
        if (this.map3.containsKey((object) lastName))
        {
          ArrayList arrayList1 = new ArrayList();
          Iterator iterator = ((List)this.map3.get((object) lastName)).iterator();
          ArrayList arrayList2 = arrayList1;
          while (iterator.hasNext())
          {
            Student student = (Student) iterator.next();
            ((List) arrayList2).add((object) new Student(student.getAndrewId(), student.getFirstName(), student.getLastName(), student.getPhoneNumber()));
          }
          return (List) arrayList1;
        }
        list1 = (List) new ArrayList();
      }
      return list1;
    }

    [Signature("()Ljava/util/Map<Ljava/lang/String;LStudent;>;")]
    public virtual Map getMap1()
    {
      // Returns the live map, not a copy.
      return this.map1;
    }

    [Signature("()Ljava/util/Map<Ljava/lang/String;Ljava/util/List<LStudent;>;>;")]
    public virtual Map getMap2()
    {
      return this.map2;
    }

    [Signature("()Ljava/util/Map<Ljava/lang/String;Ljava/util/List<LStudent;>;>;")]
    public virtual Map getMap3()
    {
      return this.map3;
    }

    [LineNumberTable(170)]
    public virtual int size()
    {
      // Counts students by unique Andrew ID.
      return this.map1.size();
    }
}
