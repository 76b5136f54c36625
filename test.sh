#!/bin/bash
dotnet build -o out -v q || exit
w=https://mobile.melnemex.example u="page: $w" p=0 f=0
t()
{
	s=$(echo $($run dotnet out/App.dll; echo $?))
	[ "$s" == "$2" ] && ((++p)) || echo "FAIL $1: $s" $((++f))
}
i="$u/Mobile/Index toast: Bạn nhấn thêm một lần nữa để thoát chương trình!"
t online "$u 0" </dev/null
t link "$u $u/a 0" <<<$w/a
t "back, no pages" "$u 0" < <(echo back; echo $w)
t back "$u $u/a $i $i $u/Mobile/Index 0" < <(echo $w/a; sleep 3; echo back; sleep 3; echo back; echo back; echo $w)
run="unshare -n" t offline "alert: Thông báo / Vui lòng kiểm tra kết nối mạng [OK] 137" <<<OK
echo "$p passed, $f failed"
((!f))
