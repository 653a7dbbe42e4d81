#!/usr/bin/env bash
# 编译并启动 DoorKq：需要时先启动本机的 SQL Server 替身（stubs/SqlServer）与校园数据服务替身（stubs/Campus），
# 再用 Mono 运行 DoorKq.exe；没有显示器时在 Xvfb 中运行。
#   ./run.sh [数据目录]       数据目录默认 ./rundata；其中没有 WfsKqData 时装入编译时由 008_DoorKq/data/WfsKqData.sql 做成的库；
#                             校园数据服务的数据在 数据目录/campus（dept.txt、custinfo.txt、photo/，格式见 stubs/Campus/Program.cs）
#   DOORKQ_FRESH=1 ./run.sh DIR  不建库：连不上数据库，程序先打开数据库配置（FDbSetup）
set -euo pipefail
cd "$(dirname "$0")"
root=$(pwd)
data=$(realpath -m "${1:-rundata}")
dotnet build -nologo -v q stubs/SqlServer/SqlServer.csproj >/dev/null
dotnet build -nologo -v q stubs/Campus/Campus.csproj >/dev/null
dotnet build -nologo -v q 008_DoorKq/DoorKq.csproj >/dev/null
bin="$root/008_DoorKq/bin/Debug"
# 端口取自 DoorKq.exe.config 的 ConnectionString（Server=127.0.0.1,端口）
port=$(grep -o 'Server=127.0.0.1,[0-9]*' "$bin/DoorKq.exe.config" | head -1 | cut -d, -f2)
mkdir -p "$data"
if [ -z "${DOORKQ_FRESH:-}" ] && [ ! -f "$data/WfsKqData.mdf" ]; then
  cp "$bin/data/SQL2008/WfsKqData_Data.MDF" "$data/WfsKqData.mdf"
fi
if ! (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
  nohup dotnet stubs/SqlServer/bin/Debug/SqlServer.dll "$port" "$data" >"$data/sqlserver.log" 2>&1 &
  for i in $(seq 50); do (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break; sleep 0.2; done
fi
# 校园数据服务的端口取自 ServiceUrl（http://127.0.0.1:端口/）
cport=$(grep -o 'ServiceUrl" value="http://127.0.0.1:[0-9]*' "$bin/DoorKq.exe.config" | head -1 | sed 's/.*://')
mkdir -p "$data/campus"
if ! (exec 3<>"/dev/tcp/127.0.0.1/$cport") 2>/dev/null; then
  nohup dotnet stubs/Campus/bin/Debug/Campus.dll "$cport" "$data/campus" >"$data/campus.log" 2>&1 &
  for i in $(seq 50); do (exec 3<>"/dev/tcp/127.0.0.1/$cport") 2>/dev/null && break; sleep 0.2; done
fi
cd "$bin"
export MONO_IOMAP=all
# 重启（Application.Restart）会另起一个 mono 进程；管道到 cat 使 Xvfb 等到最后一个进程结束
if [ -n "${DISPLAY:-}" ]; then
  mono DoorKq.exe
else
  xvfb-run -a sh -c 'mono DoorKq.exe 2>&1 | cat'
fi
